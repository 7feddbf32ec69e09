/*
 * Every event accessor adds or removes the caller's handler directly on the wrapped network, and
 * plain calls forward unchanged, so the handler keeps no state of its own. A show call builds
 * one-shot handlers as closures over local delegate variables, subscribes them, and then starts
 * the network call. Whichever outcome arrives first detaches the set and runs the matching
 * callback. Untagged show overloads pass an empty tag, while untagged preloads call the network's
 * own untagged methods.
 */
using System;

namespace WelbeVel.Ads.Api {
    /// <summary>
    /// Wraps one network: events and plain calls pass through, and each show call listens for its
    /// outcome just long enough to run its callbacks once.
    /// </summary>
    public class AdHandler : IAdHandler {
        private readonly IAdNetwork network;

        public AdHandler(IAdNetwork network) {
            this.network = network;
        }

        /// <summary>
        /// The source string is ignored. Handlers are removed before the callback runs, so a
        /// callback that starts another show on a network that fails inside the call cannot
        /// re-enter this handler. A null callback is skipped.
        /// </summary>
        private static Action<string> StopListeningThenRun(Action stopListening, Action callback) {
            return source => {
                stopListening();
                if (callback != null) callback();
            };
        }

        public string Identifier {
            get { return network.Identifier; }
        }

        public void ShowInterstitialAd(Action onClosed, Action onFailed) {
            ShowInterstitialAd(string.Empty, onClosed, onFailed);
        }

        public void ShowInterstitialAd(string tag, Action onClosed, Action onFailed) {
            // Declared null first so the stopListening closure can capture the variables; it reads
            // them when it runs, after both are assigned below.
            Action<string> hidden = null, failed = null;
            // Removing both means whichever of hide or show failure fires first ends the show; a
            // later hide or failure, such as a second hide event, finds nothing to run.
            Action stopListening = () => {
                network.OnInterstitialAdHide -= hidden;
                network.OnInterstitialAdShowFailed -= failed;
            };
            hidden = StopListeningThenRun(stopListening, onClosed);
            failed = StopListeningThenRun(stopListening, onFailed);
            // Listen before calling: a network may fail inside the call.
            network.OnInterstitialAdHide += hidden;
            network.OnInterstitialAdShowFailed += failed;
            // With a network that fails inside this call, failed runs, both handlers detach and
            // onFailed runs before this method returns.
            network.ShowInterstitialAd(tag);
        }

        public void ShowRewardedVideoAd(Action onSucces, Action onClosed, Action onFailed) {
            ShowRewardedVideoAd(string.Empty, onSucces, onClosed, onFailed);
        }

        public void ShowRewardedVideoAd(string tag, Action onSucces, Action onClosed, Action onFailed) {
            Action<string> rewarded = null, hidden = null, failed = null;
            Action stopListening = () => {
                network.OnRewardedVideoAdResultComplete -= rewarded;
                network.OnRewardedVideoAdHide -= hidden;
                network.OnRewardedVideoAdShowFailed -= failed;
            };
            // The reward handler removes only itself, leaving hide and failure attached so
            // onClosed still runs after a reward: reward then hide runs onSucces then onClosed.
            // Hide or failure removes all three, so a reward arriving after hide runs nothing.
            rewarded = StopListeningThenRun(() => network.OnRewardedVideoAdResultComplete -= rewarded, onSucces);
            hidden = StopListeningThenRun(stopListening, onClosed);
            failed = StopListeningThenRun(stopListening, onFailed);
            network.OnRewardedVideoAdResultComplete += rewarded;
            network.OnRewardedVideoAdHide += hidden;
            network.OnRewardedVideoAdShowFailed += failed;
            network.ShowRewardedVideoAds(tag);
        }

        public void ShowBannerAd() {
            network.ShowBannerAd();
        }

        public void HideBannerAd() {
            network.HideBannerAd();
        }

        /// <summary>
        /// Calls the network's untagged preload rather than passing an empty tag as the show
        /// overloads do.
        /// </summary>
        public void PreloadInterstitialAd() {
            network.PreloadInterstitialAd();
        }

        public void PreloadInterstitialAd(string tag) {
            network.PreloadInterstitialAd(tag);
        }

        public void PreloadRewardedVideoAd() {
            network.PreloadRewardedVideoAd();
        }

        public void PreloadRewardedVideoAd(string tag) {
            network.PreloadRewardedVideoAd(tag);
        }

        /// <summary>
        /// Like every event below, this stores nothing on the handler: the subscriber goes straight
        /// onto the network's event, so removing it through the handler removes it from the
        /// network.
        /// </summary>
        public event Action<string> OnBannerAdLoaded {
            add { network.OnBannerAdLoaded += value; }
            remove { network.OnBannerAdLoaded -= value; }
        }

        public event Action<string> OnBannerAdError {
            add { network.OnBannerAdError += value; }
            remove { network.OnBannerAdError -= value; }
        }

        public event Action<string> OnInterstitialAdAvailable {
            add { network.OnInterstitialAdAvailable += value; }
            remove { network.OnInterstitialAdAvailable -= value; }
        }

        public event Action<string> OnInterstitialAdShow {
            add { network.OnInterstitialAdShow += value; }
            remove { network.OnInterstitialAdShow -= value; }
        }

        public event Action<string> OnInterstitialAdHide {
            add { network.OnInterstitialAdHide += value; }
            remove { network.OnInterstitialAdHide -= value; }
        }

        public event Action<string> OnInterstitialAdShowFailed {
            add { network.OnInterstitialAdShowFailed += value; }
            remove { network.OnInterstitialAdShowFailed -= value; }
        }

        public event Action<string> OnInterstitialAdFetchFailed {
            add { network.OnInterstitialAdFetchFailed += value; }
            remove { network.OnInterstitialAdFetchFailed -= value; }
        }

        public event Action<string> OnRewardedVideoAdAvailable {
            add { network.OnRewardedVideoAdAvailable += value; }
            remove { network.OnRewardedVideoAdAvailable -= value; }
        }

        public event Action<string> OnRewardedVideoAdShow {
            add { network.OnRewardedVideoAdShow += value; }
            remove { network.OnRewardedVideoAdShow -= value; }
        }

        public event Action<string> OnRewardedVideoAdHide {
            add { network.OnRewardedVideoAdHide += value; }
            remove { network.OnRewardedVideoAdHide -= value; }
        }

        public event Action<string> OnRewardedVideoAdShowFailed {
            add { network.OnRewardedVideoAdShowFailed += value; }
            remove { network.OnRewardedVideoAdShowFailed -= value; }
        }

        public event Action<string> OnRewardedVideoAdFetchFailed {
            add { network.OnRewardedVideoAdFetchFailed += value; }
            remove { network.OnRewardedVideoAdFetchFailed -= value; }
        }

        public event Action<string> OnRewardedVideoAdResultComplete {
            add { network.OnRewardedVideoAdResultComplete += value; }
            remove { network.OnRewardedVideoAdResultComplete -= value; }
        }
    }
}
