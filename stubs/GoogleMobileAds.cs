// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api), an ad service that is not rebuilt:
// an ad is loaded once it was asked for and spent once shown; showing it prints which unit was shown.
// A rewarded video stays on screen until the host closes it, watched to its end (the reward) or early.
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

    public class Reward : EventArgs { }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;
        public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
        /// <summary>
        /// Loading succeeds at once here, unlike the real plug-in, which loads over the network and
        /// reports IsLoaded only afterwards.
        /// </summary>
        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            Console.WriteLine($"[ad] interstitial {adUnitId} shown");
        }
    }

    public class RewardBasedVideoAd
    {
        string adUnitId;
        bool loaded, showing;
        RewardBasedVideoAd() { }
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();
        public event EventHandler<Reward> OnAdRewarded;
        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.adUnitId = adUnitId;
            loaded = true;
        }

        public bool IsLoaded() => loaded;

        public void Show()
        {
            loaded = false;
            showing = true;
            Console.WriteLine($"[ad] rewarded video {adUnitId} shown");
        }

        // The host's side: the player closes the video on screen, after watching it to its end or not.
        public bool Close(bool watched)
        {
            if (!showing) return false;
            showing = false;
            if (watched) OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
