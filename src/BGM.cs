/*
 * Plays the assigned clip at Start after lowering the global listener volume.
 */
using UnityEngine;

public class BGM : MonoBehaviour
{
  public AudioClip soundClip;
  public AudioSource soundSource;

  void Start()
  {
    soundSource.clip = soundClip;
    // AudioListener.volume is global, so this also quiets every other audio source, including
    // click sounds.
    AudioListener.volume = 0.3f;
    soundSource.Play();
  }
}
