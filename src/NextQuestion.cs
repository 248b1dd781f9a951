/*
 * Advances the UI by deactivating one set of objects, then activating another.
 */
using UnityEngine;

public class NextQuestion : MonoBehaviour
{
  public GameObject[] thingsToTurnOn;
  public GameObject[] thingsToTurnOff;

  public void TurnOnNext()
  {
    // The off list runs first, so an object in both lists ends up active.
    for (var i = 0; i < thingsToTurnOff.Length; i++)
      thingsToTurnOff[i].SetActive(false);

    for (var i = 0; i < thingsToTurnOn.Length; i++)
      thingsToTurnOn[i].SetActive(true);
  }
}
