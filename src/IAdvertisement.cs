/*
 * Declares a caller-facing ad surface that exposes an IAdHandler and mirrors that handler's
 * callback-based show, hide and preload signatures.
 */
using System;

namespace WelbeVel.Ads.Api {
    public interface IAdvertisement {
        /// <summary>
        /// The handler whose events and identifier sit behind this surface.
        /// </summary>
        IAdHandler AdHandler { get; }
        void ShowInterstitialAd(Action onClosed, Action onFailed);
        void ShowInterstitialAd(string tag, Action onClosed, Action onFailed);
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
