/*
 * Checks that the NullAdNetwork reports failure for every preload and show, tagged or not, by
 * raising the matching failure event before the call returns, and that it stays silent for
 * banners.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace WelbeVel.Ads.Api.Tests {
    public class NullAdNetworkTests {
        [Fact]
        public void EveryPreloadAndShowFailsBeforeReturningAndNothingIsAvailable() {
            var network = new NullAdNetwork();
            var events = new List<string>();
            network.OnInterstitialAdFetchFailed += s => events.Add("InterstitialFetchFailed " + s);
            network.OnInterstitialAdShowFailed += s => events.Add("InterstitialShowFailed " + s);
            network.OnRewardedVideoAdFetchFailed += s => events.Add("RewardedVideoFetchFailed " + s);
            network.OnRewardedVideoAdShowFailed += s => events.Add("RewardedVideoShowFailed " + s);
            network.OnRewardedVideoAdResultComplete += s => events.Add("Reward " + s);
            network.OnBannerAdLoaded += s => events.Add("BannerLoaded " + s);
            network.OnBannerAdError += s => events.Add("BannerError " + s);
            // Init takes any parameters, null included, and the checks below still hold after it.
            network.Init("any", 1, null);
            // Clears the log, runs one call, and expects exactly one event with the source
            // NullAdNetwork. Because the assertion follows the call directly, the event must be
            // raised synchronously, and no reward or second event may fire.
            Action<Action, string> expect = (call, expected) => {
                events.Clear();
                call();
                Assert.Equal(new[] { expected + " NullAdNetwork" }, events);
            };

            expect(network.PreloadInterstitialAd, "InterstitialFetchFailed");
            expect(() => network.PreloadInterstitialAd("level1"), "InterstitialFetchFailed");
            expect(network.ShowInterstitialAd, "InterstitialShowFailed");
            expect(() => network.ShowInterstitialAd("level1"), "InterstitialShowFailed");
            expect(network.PreloadRewardedVideoAd, "RewardedVideoFetchFailed");
            expect(() => network.PreloadRewardedVideoAd("level1"), "RewardedVideoFetchFailed");
            expect(network.ShowRewardedVideoAds, "RewardedVideoShowFailed");
            expect(() => network.ShowRewardedVideoAds("level1"), "RewardedVideoShowFailed");

            // Banner calls raise neither loaded nor error, and every availability check answers
            // false, tagged or not.
            events.Clear();
            network.ShowBannerAd();
            network.HideBannerAd();
            network.DestroyBannerAd();
            Assert.Empty(events);
            Assert.False(network.IsInterstitialAdAvailable() || network.IsInterstitialAdAvailable("level1"));
            Assert.False(network.IsRewardedVideoAvailable() || network.IsRewardedVideoAvailable("level1"));
            Assert.False(network.IsBannerAdAvailable());
        }
    }
}
