/*
 * Declares lookup of one IAdNetwork by description, or all as an array.
 */
namespace WelbeVel.Ads.Api {
    public interface IAdNetworkFactory {
        IAdNetwork GetService(string description, params object[] parameters);

        IAdNetwork[] GetServices();
    }
}
