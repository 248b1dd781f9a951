/*
 * Loads the scene at build index 0 when BackToMenu is called.
 */
using UnityEngine;

public class MainToMenu : MonoBehaviour
{
  public void BackToMenu()
  {
    UnityEngine.SceneManagement.
        SceneManager.LoadScene(0);
  }
}
