/*
 * In one call, swaps an image, reveals an answer object, and replaces its button with a next
 * button.
 */
using UnityEngine;
using UnityEngine.UI;

public class PsyAnswerOn : MonoBehaviour
{
  public GameObject imageOff;
  public GameObject imageOn;
  public GameObject psyAndwerOn;
  public GameObject psyButtonOff;
  public GameObject nextButtonOn;

  public void TurnOnPsyAnswer()
  {
    imageOff.SetActive(false);
    imageOn.SetActive(true);

    psyAndwerOn.SetActive(true);
    psyButtonOff.SetActive(false);
    nextButtonOn.SetActive(true);
  }
}
