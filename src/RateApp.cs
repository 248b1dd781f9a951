/*
 * Opens a store details page through a market URI so the user can rate the app.
 */
using UnityEngine;

public class RateApp : MonoBehaviour
{
  public void GoRateApp()
  {
    Application.OpenURL("market://details?id=com.FendeTix.PsychopathTest");
  }
}
