/*
 * Holds one IAdHandler, fixed at construction, and forwards each show, preload and banner call to
 * it with the same tag and callbacks, adding no logic of its own. It exposes no events; listeners
 * subscribe through the AdHandler property, which reaches the network's events.
 */
using System;

namespace WelbeVel.Ads.Api {
    /// <summary>
    /// Game-facing surface: every call goes to the handler that AdHandler returns.
    /// </summary>
    public class Advertisement : IAdvertisement {
        private readonly IAdHandler adHandler;

        public Advertisement(IAdHandler adHandler) {
            this.adHandler = adHandler;
        }

        /// <summary>
        /// The only way to reach handler events such as fetch failures, as the example program does
        /// before preloading.
        /// </summary>
        public IAdHandler AdHandler {
            get { return adHandler; }
        }

        /// <summary>
        /// The untagged overloads call the handler's untagged overloads, which show under an empty
        /// tag.
        /// </summary>
        public void ShowInterstitialAd(Action onClosed, Action onFailed) {
            adHandler.ShowInterstitialAd(onClosed, onFailed);
        }

        public void ShowInterstitialAd(string tag, Action onClosed, Action onFailed) {
            adHandler.ShowInterstitialAd(tag, onClosed, onFailed);
        }

        public void ShowRewardedVideoAd(Action onSucces, Action onClosed, Action onFailed) {
            adHandler.ShowRewardedVideoAd(onSucces, onClosed, onFailed);
        }

        public void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed) {
            adHandler.ShowRewardedVideoAd(tag, onSucces, onClosed, onFailed);
        }

        public void ShowBannerAd() {
            adHandler.ShowBannerAd();
        }

        public void HideBannerAd() {
            adHandler.HideBannerAd();
        }

        public void PreloadInterstitialAd() {
            adHandler.PreloadInterstitialAd();
        }

        public void PreloadInterstitialAd(string tag) {
            adHandler.PreloadInterstitialAd(tag);
        }

        public void PreloadRewardedVideoAd() {
            adHandler.PreloadRewardedVideoAd();
        }

        public void PreloadRewardedVideoAd(string tag) {
            adHandler.PreloadRewardedVideoAd(tag);
        }
    }
}
