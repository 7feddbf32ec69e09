/*
 * Checks AdNetworkFactory with substitute providers that only answer an identifier: lookup by
 * identifier, Init reaching just the chosen provider, and fallback to the NullAdNetwork.
 */
using NSubstitute;
using Xunit;

namespace WelbeVel.Ads.Api.Tests {
    public class AdNetworkFactoryTests {
        private static IAdNetwork Fake(string identifier) {
            var network = Substitute.For<IAdNetwork>();
            network.Identifier.Returns(identifier);
            return network;
        }

        [Fact]
        public void GetServiceReturnsTheNamedProviderAfterPassingItTheParameters() {
            IAdNetwork first = Fake("First"), second = Fake("Second");
            var factory = new AdNetworkFactory(first, second);

            Assert.Same(second, factory.GetService("Second", "key", 7));

            // The params array reaches Init unchanged; the unchosen provider is never inited.
            second.Received(1).Init("key", 7);
            first.DidNotReceiveWithAnyArgs().Init();
            IAdNetwork[] all = factory.GetServices();
            // Two providers plus the NullAdNetwork that the factory adds itself.
            Assert.Equal(3, all.Length);
            Assert.Contains(first, all);
            Assert.Contains(second, all);
            Assert.Contains(all, n => n is NullAdNetwork);
        }

        [Fact]
        public void AnUnknownNameGivesTheNullAdNetwork() {
            var factory = new AdNetworkFactory(Fake("First"));

            Assert.IsType<NullAdNetwork>(factory.GetService("Frist"));
            // This holds whether "Null" matches its identifier or falls back to it.
            Assert.IsType<NullAdNetwork>(factory.GetService("Null"));
        }
    }
}
