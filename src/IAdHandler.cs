/*
 * Declares a handler with one identifier, the banner, interstitial and rewarded-video events it
 * inherits, and show, hide and preload calls whose callbacks report results to the caller.
 */
using System;

namespace WelbeVel.Ads.Api {
    public interface IAdHandler : IBannerAdEvents, IInterstitialAdEvents, IRewardedVideoAdEvents {
        string Identifier { get; }
        void ShowInterstitialAd(Action onClosed, Action onFailed);
        void ShowInterstitialAd(string tag, Action onClosed, Action onFailed);
        /// <summary>
        /// Rewarded overloads take a success callback in addition to the closed and failed ones.
        /// </summary>
        void ShowRewardedVideoAd(Action onSucces, Action onClosed, Action onFailed);
        void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed);
        void ShowBannerAd();
        void HideBannerAd();
        void PreloadInterstitialAd();
        void PreloadInterstitialAd(string tag);
        void PreloadRewardedVideoAd();
        void PreloadRewardedVideoAd(string tag);
    }
}
