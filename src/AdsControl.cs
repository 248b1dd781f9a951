using UnityEngine;
using GoogleMobileAds.Api;

public class AdsControl : MonoBehaviour
{
  public BannerView bannerView;
  public InterstitialAd interstitial;

  public void Start()
  {
    // RequestBanner runs first because it is the only caller of MobileAds.Initialize, which must
    // precede ad loads.
    RequestBanner();
    RequestInterstitial();
  }

  private void RequestBanner()
  {
    string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

    MobileAds.Initialize("YOUR_APP_ID");

    // Place the banner at the bottom of the screen.
    bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

    // Create an empty ad request.
    AdRequest request = new AdRequest.Builder().Build();

    // Load the banner.
    bannerView.LoadAd(request);
  }

  /// <summary>
  /// Public so InterstitialAds can load a fresh ad after each show.
  /// </summary>
  public void RequestInterstitial()
  {
    string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

    // Initialize an InterstitialAd.
    interstitial = new InterstitialAd(adUnitId);

    // Create an empty ad request.
    AdRequest request = new AdRequest.Builder().Build();

    // Load the interstitial with the request.
    interstitial.LoadAd(request);
  }

  /// <summary>
  /// Throws if called before Start has created the interstitial.
  /// </summary>
  public void DestroyInterstitialAd()
  {
    interstitial.Destroy();
  }

  public void OnDestroy()
  {
    bannerView.Destroy();
    interstitial.Destroy();
  }
}
