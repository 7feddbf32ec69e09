/*
 * Runs the ad API from the command line: the first argument picks a provider, and each further
 * argument is a tag to preload and show ads under. The network factory is built with no providers,
 * so it holds just the NullAdNetwork, and any provider name resolves to it.
 */
using System;
using WelbeVel.Ads.Api;

namespace WelbeVel.Ads.Example {
    public static class Program {
        /// <summary>
        /// Builds a callback that prints its text, used for each outcome the show calls report.
        /// </summary>
        private static Action Say(string text) {
            return () => Console.WriteLine(text);
        }

        public static int Main(string[] args) {
            if (args.Length == 0) {
                Console.Error.WriteLine("usage: dotnet run --project example -- <provider> [tag ...]");
                return 1;
            }
            IAdNetworkFactory networkFactory = new AdNetworkFactory();
            IAdvertisement advertisement = new Advertisement(new AdHandlerFactory(networkFactory).GetService(args[0]));
            Console.WriteLine("provider: " + advertisement.AdHandler.Identifier);
            foreach (IAdNetwork network in networkFactory.GetServices()) {
                Console.WriteLine("held: " + network.Identifier);
            }
            advertisement.AdHandler.OnInterstitialAdFetchFailed += source => Console.WriteLine("interstitial fetch failed: " + source);
            advertisement.AdHandler.OnRewardedVideoAdFetchFailed += source => Console.WriteLine("rewarded video fetch failed: " + source);
            // Untagged when no tag is given.
            for (int i = 1; i == 1 || i < args.Length; i++) {
                // With one argument the loop runs once, with i = 1 and an empty tag; with three
                // arguments it runs for i = 1 and 2, with tags args[1] and args[2].
                string tag = i < args.Length ? args[i] : string.Empty;
                Console.WriteLine("tag '" + tag + "':");
                advertisement.PreloadInterstitialAd(tag);
                advertisement.ShowInterstitialAd(tag, Say("interstitial closed"), Say("interstitial failed"));
                advertisement.PreloadRewardedVideoAd(tag);
                advertisement.ShowRewardedVideoAd(tag, Say("reward earned"), Say("rewarded video closed"), Say("rewarded video failed"));
                advertisement.ShowBannerAd();
                advertisement.HideBannerAd();
                Console.WriteLine("banner shown and hidden");
            }
            return 0;
        }
    }
}
