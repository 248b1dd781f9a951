// Stand-in for the Google Mobile Ads plug-in, an ad service that is not rebuilt: an ad loads at
// once, and what it shows is written to the console.
using System;

namespace GoogleMobileAds.Api
{
  public static class MobileAds
  {
    public static void Initialize(string appId)
    {
    }
  }

  public enum AdSize
  {
    SmartBanner
  }

  public enum AdPosition
  {
    Bottom
  }

  public class AdRequest
  {
    public class Builder
    {
      public AdRequest Build()
      {
        return new AdRequest();
      }
    }
  }

  public class BannerView
  {
    private string adUnitId;
    private AdPosition position;

    public BannerView(string adUnitId, AdSize adSize, AdPosition position)
    {
      this.adUnitId = adUnitId;
      this.position = position;
    }

    public void LoadAd(AdRequest request)
    {
      Console.WriteLine("banner " + adUnitId + " shown at " + position);
    }

    public void Destroy()
    {
      Console.WriteLine("banner " + adUnitId + " destroyed");
    }
  }

  public class InterstitialAd
  {
    private string adUnitId;
    private bool loaded;

    public event EventHandler OnAdClosed;

    public InterstitialAd(string adUnitId)
    {
      this.adUnitId = adUnitId;
    }

    public void LoadAd(AdRequest request)
    {
      // Loading succeeds at once here, so IsLoaded is true right after LoadAd; the real plug-in
      // loads over the network and can fail.
      loaded = true;
    }

    public bool IsLoaded()
    {
      return loaded;
    }

    public void Show()
    {
      Console.WriteLine("interstitial " + adUnitId + " shown");
    }

    public void Close()
    {
      OnAdClosed?.Invoke(this, EventArgs.Empty);
    }

    public void Destroy()
    {
      loaded = false;
    }
  }
}
