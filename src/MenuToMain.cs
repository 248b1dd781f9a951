/*
 * Loads the scene at build index 1, chosen by build order rather than by name.
 */
using UnityEngine;

public class MenuToMain : MonoBehaviour
{
  public void GoToMain()
  {
    UnityEngine.SceneManagement.
        SceneManager.LoadScene(1);
  }
}
