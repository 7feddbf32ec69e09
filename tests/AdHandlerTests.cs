/*
 * Checks AdHandler against an NSubstitute network, raising its events by hand with Raise.Event,
 * and records the callbacks that run, in order, in the ran list. xUnit builds a new instance per
 * test, so each test starts with a fresh network and an empty list. The last two tests go through
 * the real factories to the NullAdNetwork.
 */
using System;
using System.Collections.Generic;
using NSubstitute;
using Xunit;

namespace WelbeVel.Ads.Api.Tests {
    public class AdHandlerTests {
        private readonly IAdNetwork network = Substitute.For<IAdNetwork>();
        private readonly List<string> ran = new List<string>();

        private Action Log(string name) {
            return () => ran.Add(name);
        }

        [Fact]
        public void AHiddenInterstitialRunsOnClosedOnceAndALaterShowDoesNotRunItAgain() {
            var handler = new AdHandler(network);

            handler.ShowInterstitialAd("level1", Log("closed"), Log("failed"));
            network.Received(1).ShowInterstitialAd("level1");
            // Raising hide twice shows the handler removed itself after the first: closed is
            // logged once.
            network.OnInterstitialAdHide += Raise.Event<Action<string>>("Fake");
            network.OnInterstitialAdHide += Raise.Event<Action<string>>("Fake");
            Assert.Equal(new[] { "closed" }, ran);

            // The untagged overload reaches the network with an empty tag, and the first show's
            // handlers no longer react.
            handler.ShowInterstitialAd(Log("closed again"), Log("failed again"));
            network.Received(1).ShowInterstitialAd(string.Empty);
            network.OnInterstitialAdShowFailed += Raise.Event<Action<string>>("Fake");
            Assert.Equal(new[] { "closed", "failed again" }, ran);
        }

        [Fact]
        public void ARewardedVideoRunsOnSuccesOnlyWhenTheRewardIsEarned() {
            var handler = new AdHandler(network);

            handler.ShowRewardedVideoAd(Log("succes"), Log("closed"), Log("failed"));
            network.OnRewardedVideoAdResultComplete += Raise.Event<Action<string>>("Fake");
            network.OnRewardedVideoAdHide += Raise.Event<Action<string>>("Fake");
            Assert.Equal(new[] { "succes", "closed" }, ran);

            ran.Clear();
            handler.ShowRewardedVideoAd("level1", Log("succes"), Log("closed"), Log("failed"));
            // Hide first detaches the reward handler too, so the later reward runs nothing.
            network.OnRewardedVideoAdHide += Raise.Event<Action<string>>("Fake");
            network.OnRewardedVideoAdResultComplete += Raise.Event<Action<string>>("Fake");
            Assert.Equal(new[] { "closed" }, ran);
        }

        [Fact]
        public void AnEventSubscribedOnTheHandlerReachesItsSubscriber() {
            var handler = new AdHandler(network);
            // ran.Add goes onto the network's event through the handler, so the raised source
            // string itself is logged.
            handler.OnRewardedVideoAdFetchFailed += ran.Add;

            network.OnRewardedVideoAdFetchFailed += Raise.Event<Action<string>>("Fake");

            Assert.Equal(new[] { "Fake" }, ran);
        }

        [Fact]
        public void AHandlerForNullFailsToShowAnInterstitial() {
            var factory = new AdHandlerFactory(new AdNetworkFactory());

            // The NullAdNetwork fails inside the show call, so the log is filled before the
            // assertion without raising anything.
            factory.GetService("Null").ShowInterstitialAd(Log("closed"), Log("failed"));

            Assert.Equal(new[] { "failed" }, ran);
        }

        [Fact]
        public void AnAdvertisementForNullFailsToShowARewardedVideo() {
            var factory = new AdHandlerFactory(new AdNetworkFactory());

            new Advertisement(factory.GetService("Null")).ShowRewardedVideoAd(Log("succes"), Log("closed"), Log("failed"));

            Assert.Equal(new[] { "failed" }, ran);
        }
    }
}
