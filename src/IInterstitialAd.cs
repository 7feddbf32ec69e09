/*
 * Declares interstitial preloading, showing and availability checks, each in an untagged and a
 * tagged overload, plus events for availability, display, hiding and failures.
 */
using System;

namespace WelbeVel.Ads.Api {
    public interface IInterstitialAd : IInterstitialAdEvents {
        void PreloadInterstitialAd();

        void PreloadInterstitialAd(string tag);

        void ShowInterstitialAd();

        void ShowInterstitialAd(string tag);

        bool IsInterstitialAdAvailable();

        bool IsInterstitialAdAvailable(string tag);
    }

    /// <summary>
    /// Each event passes one string; NullAdNetwork passes its own name.
    /// </summary>
    public interface IInterstitialAdEvents {
        event Action<string> OnInterstitialAdAvailable;

        event Action<string> OnInterstitialAdShow;

        event Action<string> OnInterstitialAdHide;

        event Action<string> OnInterstitialAdShowFailed;

        event Action<string> OnInterstitialAdFetchFailed;
    }
}
