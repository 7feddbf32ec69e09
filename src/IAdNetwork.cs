/*
 * Combines interstitial, rewarded video, banner and initialization contracts under one identifier.
 */
namespace WelbeVel.Ads.Api {
    public interface IAdNetwork : IInterstitialAd, IRewardedVideoAd, IBannerAd, IAdNetworkInit {
        string Identifier { get; }
    }
}
