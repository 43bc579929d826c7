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

       

        ReklamOzelligi.LoadAd(ReklamIstegi2, "YOUR_REWARDED_AD_UNIT_ID");

    }



    IEnumerator ReklamiGoster()
    {

        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }

        reklamObjesi.Show();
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

        PlayerPrefs.SetInt("altin", PlayerPrefs.GetInt("altin") + 3000);


    }

    public void startbaslavideoya()
    {
        sesoynatici.PlayOneShot(liderboardclip);

        StartCoroutine(VideoGoster());
    }


}
