// Plays Unity's part: wires the scripts as the scenes do, starts them, and clicks the button
// named on each input line.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Builds the audio, ad and button scripts on stub objects, runs each script's Start by reflection,
// then reads standard input line by line until it ends. A trimmed line that names a button plays
// the click sound and then calls that button's handler, and any other line prints the accepted
// names. The scripts' effects reach the console only through the stubs.
var bgm = new BGM { soundClip = new AudioClip { name = "music" }, soundSource = new AudioSource() };
var click = new AudioControl { soundClip = new AudioClip { name = "click" }, soundSource = new AudioSource() };
var ads = new AdsControl();
foreach (var script in new object[] { bgm, click, ads })
  script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(script, null);

var psyButton = new GameObject("psy button");
// Sharing psyButton means the answer button shows it (as buttonOn) and the psy button later hides
// it (as psyButtonOff), so one object links the two steps.
var answer = new AnswerOn { thingToTurnOn = new GameObject("answer"), buttonOff = new GameObject("answer button"), buttonOn = psyButton };
var psy = new PsyAnswerOn { imageOff = new GameObject("question image"), imageOn = new GameObject("answer image"), psyAndwerOn = new GameObject("psy answer"), psyButtonOff = psyButton, nextButtonOn = new GameObject("next button") };
var next = new NextQuestion { thingsToTurnOff = new[] { new GameObject("question 1") }, thingsToTurnOn = new[] { new GameObject("question 2") } };
// Keys must match the typed word exactly after trimming; close acts as the user dismissing the ad
// by calling the stub's Close, which raises OnAdClosed on whatever ads.interstitial holds then.
var buttons = new Dictionary<string, Action>
{
  ["start"] = new MenuToMain().GoToMain,
  ["answer"] = answer.TurnOnAnswer,
  ["psy"] = psy.TurnOnPsyAnswer,
  ["next"] = next.TurnOnNext,
  ["ad"] = new InterstitialAds { fromAdsControlScript = ads }.PlayInterstitialAd,
  ["close"] = () => ads.interstitial.Close(),
  ["menu"] = new MainToMenu().BackToMenu,
  ["rate"] = new RateApp().GoRateApp,
  ["quit"] = new QuitApp().QuitAppliaction,
};

string line;
while ((line = Console.ReadLine()) != null)
{
  if (buttons.TryGetValue(line.Trim(), out var press))
  {
    // The click plays before the handler, so its console line comes first for every recognised
    // press.
    click.PlayClick();
    press();
  }
  else
  {
    // An unknown or blank line changes nothing and only prints the names, separated by spaces.
    Console.WriteLine(string.Join(" ", buttons.Keys));
  }
}
