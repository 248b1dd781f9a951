/*
 * Tests the scripts through the stubs' console output: each test runs a script method with
 * Console.Out redirected and compares the captured text, or checks which interstitial object
 * AdsControl holds. Start is called by reflection, as Unity would call it.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so its tests run one after another and may capture Console.Out.
public class ScriptsTests
{
  /// <summary>
  /// Returns only what action wrote; Console.Out is swapped for a StringWriter and put back
  /// afterwards so later writes reach the real console.
  /// </summary>
  static string Run(Action action)
  {
    var console = Console.Out;
    var output = new StringWriter();
    Console.SetOut(output);
    action();
    Console.SetOut(console);
    return output.ToString();
  }

  // Unity calls Start, which may be private.
  static void Start(object script)
  {
    script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);
  }

  [Fact]
  public void AnswerButtonsRevealTheAnswers()
  {
    var answer = new AnswerOn { thingToTurnOn = new GameObject("a"), buttonOff = new GameObject("b"), buttonOn = new GameObject("c") };
    Assert.Equal("a shown\nb hidden\nc shown\n", Run(answer.TurnOnAnswer));
    var psy = new PsyAnswerOn { imageOff = new GameObject("a"), imageOn = new GameObject("b"), psyAndwerOn = new GameObject("c"), psyButtonOff = new GameObject("d"), nextButtonOn = new GameObject("e") };
    Assert.Equal("a hidden\nb shown\nc shown\nd hidden\ne shown\n", Run(psy.TurnOnPsyAnswer));
  }

  [Fact]
  public void NextQuestionHidesBeforeItShows()
  {
    var both = new GameObject("both");
    var next = new NextQuestion { thingsToTurnOff = new[] { new GameObject("a"), both }, thingsToTurnOn = new[] { new GameObject("b"), both } };
    // both is in both arrays, so expecting both hidden before any shown line proves every object
    // is turned off before any is turned on, and an object kept across questions ends visible.
    Assert.Equal("a hidden\nboth hidden\nb shown\nboth shown\n", Run(next.TurnOnNext));
  }

  [Fact]
  public void MusicAndClickPlayTheirClips()
  {
    var bgm = new BGM { soundClip = new AudioClip { name = "music" }, soundSource = new AudioSource() };
    // The stub's AudioListener.volume starts at 1, so expecting 0.3 requires Start to set it; the
    // field is static, so the click line below sees the same value.
    Assert.Equal("music playing at volume 0.3\n", Run(() => Start(bgm)));
    var click = new AudioControl { soundClip = new AudioClip { name = "click" }, soundSource = new AudioSource() };
    Start(click);
    Assert.Equal("click playing at volume 0.3\n", Run(click.PlayClick));
  }

  [Fact]
  public void AdsShowTheBannerAndEachLoadedInterstitial()
  {
    var ads = new AdsControl();
    Assert.EndsWith("shown at Bottom\n", Run(ads.Start));
    var shown = ads.interstitial;
    var interstitials = new InterstitialAds { fromAdsControlScript = ads };
    Assert.StartsWith("interstitial ", Run(interstitials.PlayInterstitialAd));
    // Showing must not replace the ad; only closing it does, and the handler is expected to put a
    // fresh, loaded ad in its place.
    Assert.Same(shown, ads.interstitial);
    shown.Close();
    Assert.NotSame(shown, ads.interstitial);
    Assert.True(ads.interstitial.IsLoaded());

    ads.DestroyInterstitialAd();
    var destroyed = ads.interstitial;
    // After DestroyInterstitialAd the stub reports the ad as not loaded, so playing prints nothing
    // and the object is not swapped.
    Assert.Equal("", Run(interstitials.PlayInterstitialAd));
    Assert.Same(destroyed, ads.interstitial);
    // Only the stub banner prints destroyed, so this checks that OnDestroy destroys the banner.
    Assert.EndsWith("destroyed\n", Run(ads.OnDestroy));
  }

  [Fact]
  public void ButtonsChangeSceneRateAndQuit()
  {
    Assert.Equal("scene 1 loaded\n", Run(new MenuToMain().GoToMain));
    Assert.Equal("scene 0 loaded\n", Run(new MainToMenu().BackToMenu));
    Assert.StartsWith("opened market://details?id=", Run(new RateApp().GoRateApp));
    Assert.Equal("app quit\n", Run(new QuitApp().QuitAppliaction));
  }
}
