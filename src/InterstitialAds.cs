/*
 * Shows the interstitial loaded by AdsControl; when it closes, the ad is destroyed and a new one
 * is requested.
 */
using UnityEngine;

public class InterstitialAds : MonoBehaviour
{
  public AdsControl fromAdsControlScript;

  public void PlayInterstitialAd()
  {
    // If the ad has not finished loading, the call does nothing.
    if (fromAdsControlScript.interstitial.IsLoaded()) {
    fromAdsControlScript.interstitial.Show();

    fromAdsControlScript.interstitial.OnAdClosed += (sender, args) =>
    {
    fromAdsControlScript.DestroyInterstitialAd();

    // Request a new interstitial ad
    fromAdsControlScript.RequestInterstitial();
    };
    }
  }
}
