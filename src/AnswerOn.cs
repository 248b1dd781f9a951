/*
 * Reveals an answer object and swaps the off button for the on button.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnswerOn : MonoBehaviour
{
  public GameObject thingToTurnOn;
  public GameObject buttonOff;
  public GameObject buttonOn;

  public void TurnOnAnswer()
  {
    thingToTurnOn.SetActive(true);
    buttonOff.SetActive(false);
    buttonOn.SetActive(true);
  }
}
