/*
 * Declares rewarded-video preload, show and availability calls in untagged and tagged forms, with
 * events for availability, display, hiding, show and fetch failures, and result completion.
 */
using System;

namespace WelbeVel.Ads.Api {
    public interface IRewardedVideoAd : IRewardedVideoAdEvents {
        void PreloadRewardedVideoAd();

        void PreloadRewardedVideoAd(string tag);

        /// <summary>
        /// Named ShowRewardedVideoAds here, unlike ShowRewardedVideoAd on IAdHandler and
        /// IAdvertisement.
        /// </summary>
        void ShowRewardedVideoAds();

        void ShowRewardedVideoAds(string tag);

        bool IsRewardedVideoAvailable();

        bool IsRewardedVideoAvailable(string tag);
    }

    public interface IRewardedVideoAdEvents {
        event Action<string> OnRewardedVideoAdAvailable;

        event Action<string> OnRewardedVideoAdShow;

        event Action<string> OnRewardedVideoAdHide;

        event Action<string> OnRewardedVideoAdShowFailed;

        event Action<string> OnRewardedVideoAdFetchFailed;

        event Action<string> OnRewardedVideoAdResultComplete;
    }
}
