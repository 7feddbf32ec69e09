namespace WelbeVel.Ads.Api {
    /// <summary>
    /// Holds a NullAdNetwork and the providers the game hands in; a description that names none of
    /// them gives the NullAdNetwork, so the game goes on without ads.
    /// </summary>
    public class AdNetworkFactory : IAdNetworkFactory {
        private readonly IAdNetwork[] networks;

        public AdNetworkFactory(params IAdNetwork[] networks) {
            this.networks = new IAdNetwork[networks.Length + 1];
            this.networks[0] = new NullAdNetwork();
            networks.CopyTo(this.networks, 1);
        }

        public IAdNetwork GetService(string description, params object[] parameters) {
            IAdNetwork found = networks[0];
            foreach (IAdNetwork network in networks) {
                if (network.Identifier == description) {
                    found = network;
                    break;
                }
            }
            found.Init(parameters);
            return found;
        }

        public IAdNetwork[] GetServices() {
            return networks;
        }
    }
}
