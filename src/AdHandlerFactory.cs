/*
 * Wraps the network that the network factory picks and inits for the description in an AdHandler;
 * each call builds a new handler.
 */
namespace WelbeVel.Ads.Api {
    public class AdHandlerFactory : IAdHandlerFactory {
        private readonly IAdNetworkFactory networkFactory;

        public AdHandlerFactory(IAdNetworkFactory networkFactory) {
            this.networkFactory = networkFactory;
        }

        public IAdHandler GetService(string description, params object[] parameters) {
            return new AdHandler(networkFactory.GetService(description, parameters));
        }
    }
}
