/*
 * Loads a Google Mobile Ads interstitial and a rewarded video in Start. They are shown when the UI
 * calls startbaslareklama or startbaslavideoya, each of which plays liderboardclip and starts a
 * coroutine that waits frame by frame until the ad is loaded. A reward adds 3000 to the saved
 * "altin" count, and closing a video requests the next one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GoogleMobileAds.Api;


public class ReklamInterstitial : MonoBehaviour
{

    InterstitialAd reklamObjesi;

    public AudioClip liderboardclip;


    private AudioSource sesoynatici;
    // Use this for initialization
    void Start ()
    {
        sesoynatici = GetComponent<AudioSource>();

        reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");

        AdRequest ReklamIstegi = new AdRequest.Builder().Build();

        

        reklamObjesi.LoadAd(ReklamIstegi);

        RewardBasedVideoAd ReklamOzelligi = RewardBasedVideoAd.Instance;

        AdRequest ReklamIstegi2 = new AdRequest.Builder().Build();

        ReklamOzelligi.OnAdRewarded += OdulVer;
        ReklamOzelligi.OnAdClosed += VideoYukle;

        ReklamOzelligi.LoadAd(ReklamIstegi2, "YOUR_REWARDED_AD_UNIT_ID");

    }

    /// <summary>
    /// The rewarded ad is a shared singleton, so the handlers are removed here to stop it calling
    /// into a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        RewardBasedVideoAd.Instance.OnAdRewarded -= OdulVer;
        RewardBasedVideoAd.Instance.OnAdClosed -= VideoYukle;
    }

    void OdulVer(object sender, Reward odul)
    {
        // GetInt yields 0 for a missing key. SystemCode also writes its own altin field to this
        // key every frame.
        PlayerPrefs.SetInt("altin", PlayerPrefs.GetInt("altin") + 3000);
    }

    void VideoYukle(object sender, EventArgs args)
    {
        RewardBasedVideoAd.Instance.LoadAd(new AdRequest.Builder().Build(), "YOUR_REWARDED_AD_UNIT_ID");
    }



    IEnumerator ReklamiGoster()
    {

        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        reklamObjesi.Show();

        // After Show, a new interstitial is built and loaded so the next call has one to wait for.
        reklamObjesi = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        reklamObjesi.LoadAd(new AdRequest.Builder().Build());
    }



    public void startbaslareklama()
    {
        sesoynatici.PlayOneShot(liderboardclip);

        StartCoroutine(ReklamiGoster());
    }

    IEnumerator VideoGoster()
    {

        while (!RewardBasedVideoAd.Instance.IsLoaded())
        {
            yield return null;
        }

        RewardBasedVideoAd.Instance.Show();

    }

    public void startbaslavideoya()
    {
        sesoynatici.PlayOneShot(liderboardclip);

        StartCoroutine(VideoGoster());
    }


}
