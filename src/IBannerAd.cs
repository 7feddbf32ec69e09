/*
 * Declares banner show, hide, destroy and an availability check, plus load and error events
 * carrying a string.
 */
using System;

namespace WelbeVel.Ads.Api {
    public interface IBannerAd : IBannerAdEvents {
        void ShowBannerAd();

        void HideBannerAd();

        void DestroyBannerAd();

        bool IsBannerAdAvailable();
    }

    public interface IBannerAdEvents {
        event Action<string> OnBannerAdLoaded;

        event Action<string> OnBannerAdError;
    }
}
