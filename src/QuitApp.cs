/*
 * Quits through Application.Quit, which has no effect inside the Unity editor.
 */
using UnityEngine;

public class QuitApp : MonoBehaviour
{
  public void QuitAppliaction()
  {
    Application.Quit();
  }
}
