/*
 * Declares lookup of an IAdHandler by description and optional parameters.
 */
namespace WelbeVel.Ads.Api {
    public interface IAdHandlerFactory {
        IAdHandler GetService(string description, params object[] parameters);
    }
}
