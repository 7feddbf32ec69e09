/*
 * Declares one initialization entry point taking a variable list of untyped parameters.
 */
namespace WelbeVel.Ads.Api {
    public interface IAdNetworkInit {
        void Init(params object[] parameters);
    }
}
