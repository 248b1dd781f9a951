// Stand-in for the Unity engine, which can't run here: only the members the scripts call. What
// it would show or play is written to the console, one line each.
using System;

namespace UnityEngine
{
  public class MonoBehaviour
  {
  }

  public class GameObject
  {
    public string name;

    public GameObject(string name)
    {
      this.name = name;
    }

    public void SetActive(bool value)
    {
      Console.WriteLine(name + (value ? " shown" : " hidden"));
    }
  }

  public class AudioClip
  {
    public string name;
  }

  public class AudioSource
  {
    public AudioClip clip;

    public void Play()
    {
      Console.WriteLine(clip.name + " playing at volume " + AudioListener.volume);
    }
  }

  public static class AudioListener
  {
    public static float volume = 1f;
  }

  public static class Application
  {
    public static void Quit()
    {
      Console.WriteLine("app quit");
    }

    public static void OpenURL(string url)
    {
      Console.WriteLine("opened " + url);
    }
  }
}

namespace UnityEngine.SceneManagement
{
  public static class SceneManager
  {
    public static void LoadScene(int sceneBuildIndex)
    {
      Console.WriteLine("scene " + sceneBuildIndex + " loaded");
    }
  }
}

namespace UnityEngine.UI
{
  public class Button
  {
  }
}
