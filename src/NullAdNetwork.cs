/*
 * Implements IAdNetwork as a network with no ads: every availability check returns false, banner
 * calls do nothing, and each interstitial or rewarded-video preload or show immediately raises the
 * matching fetch-failed or show-failed event with the string "NullAdNetwork". Untagged overloads
 * forward to the tagged ones with string.Empty, and the tag is otherwise ignored. A caller waiting
 * on a failure event therefore receives it synchronously, before the preload or show call returns.
 */
using System;

namespace WelbeVel.Ads.Api {
    public class NullAdNetwork : IAdNetwork {
        #region IAdNetwork implementation

        public string Identifier {
            // Fixed identifier, distinct from the "NullAdNetwork" string passed to events.
            get { return "Null"; }
        }

        #endregion

        #region IAdNetworkInit implementation

        /// <summary>
        /// Parameters are ignored, so no call order is required before other members.
        /// </summary>
        public void Init(params object[] parameters) {
        }

        #endregion

        #region IBannerAd implementation
        public void DestroyBannerAd() {
        }

        public void HideBannerAd() {
        }

        public bool IsBannerAdAvailable() {
            return false;
        }

        public void ShowBannerAd() {
        }

        /// <summary>
        /// Banner events exist only to satisfy the interface; this class never raises them.
        /// </summary>
        public event System.Action<string> OnBannerAdError;
        public event System.Action<string> OnBannerAdLoaded;
        #endregion

        #region IInterstitialAd implementation

        public bool IsInterstitialAdAvailable() {
            return false;
        }

        public bool IsInterstitialAdAvailable(string tag) {
            return false;
        }

        public void PreloadInterstitialAd() {
            PreloadInterstitialAd(string.Empty);
        }

        public void PreloadInterstitialAd(string tag) {
            // The null check skips raising when nothing has subscribed, avoiding a
            // NullReferenceException.
            if (OnInterstitialAdFetchFailed != null) OnInterstitialAdFetchFailed("NullAdNetwork");
        }

        public void ShowInterstitialAd() {
            ShowInterstitialAd(string.Empty);
        }

        public void ShowInterstitialAd(string tag) {
            if (OnInterstitialAdShowFailed != null) OnInterstitialAdShowFailed("NullAdNetwork");
        }

        /// <summary>
        /// Of the interstitial events only fetch-failed and show-failed are ever raised.
        /// </summary>
        public event System.Action<string> OnInterstitialAdAvailable;

        public event System.Action<string> OnInterstitialAdFetchFailed;

        public event System.Action<string> OnInterstitialAdHide;

        public event System.Action<string> OnInterstitialAdShow;

        public event System.Action<string> OnInterstitialAdShowFailed;
        #endregion
        #region IRewardedVideoAd implementation

        public bool IsRewardedVideoAvailable() {
            return false;
        }

        public bool IsRewardedVideoAvailable(string tag) {
            return false;
        }

        public void PreloadRewardedVideoAd() {
            PreloadRewardedVideoAd(string.Empty);
        }

        public void PreloadRewardedVideoAd(string tag) {
            if (OnRewardedVideoAdFetchFailed != null) OnRewardedVideoAdFetchFailed("NullAdNetwork");
        }

        public void ShowRewardedVideoAds() {
            ShowRewardedVideoAds(string.Empty);
        }

        public void ShowRewardedVideoAds(string tag) {
            if (OnRewardedVideoAdShowFailed != null) OnRewardedVideoAdShowFailed("NullAdNetwork");
        }

        /// <summary>
        /// Of the rewarded-video events only fetch-failed and show-failed are raised;
        /// result-complete never fires.
        /// </summary>
        public event System.Action<string> OnRewardedVideoAdAvailable;

        public event System.Action<string> OnRewardedVideoAdFetchFailed;

        public event System.Action<string> OnRewardedVideoAdHide;

        public event System.Action<string> OnRewardedVideoAdResultComplete;

        public event System.Action<string> OnRewardedVideoAdShow;

        public event System.Action<string> OnRewardedVideoAdShowFailed;
        #endregion
    }
}
