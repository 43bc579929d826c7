// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api), an ad service that is not rebuilt:
// an ad is loaded once it was asked for, and showing it prints which unit was shown.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool asked;
        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
        public void LoadAd(AdRequest request) => asked = true;
        public bool IsLoaded() => asked;
        public void Show() => Console.WriteLine($"[ad] interstitial {adUnitId} shown");
    }

    public class RewardBasedVideoAd
    {
        string adUnitId;
        RewardBasedVideoAd() { }
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();
        public void LoadAd(AdRequest request, string adUnitId) => this.adUnitId = adUnitId;
        public bool IsLoaded() => adUnitId != null;
        public void Show() => Console.WriteLine($"[ad] rewarded video {adUnitId} shown");
    }
}
