// Stand-in for the mobile ads SDK (GoogleMobileAds.Api): no ad network. It prints what a player
// would see, and closing a shown interstitial is immediate.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) => Console.WriteLine("ads: initialized");
    }

    public sealed class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition { Top }

    public sealed class AdRequest
    {
        public sealed class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public sealed class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }

        public void LoadAd(AdRequest request) => Console.WriteLine("ads: banner shown");
    }

    public sealed class InterstitialAd
    {
        bool loaded;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { }

        public bool IsLoaded() => loaded;

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine("ads: interstitial requested");
        }

        /// <summary>Shows the ad, and the player closes it.</summary>
        public void Show()
        {
            Console.WriteLine("ads: interstitial shown");
            loaded = false;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy() => loaded = false;
    }
}
