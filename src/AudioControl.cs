/*
 * Binds the clip to the source at Start, so each PlayClick replays it.
 */
using UnityEngine;

public class AudioControl : MonoBehaviour
{
    public AudioClip soundClip;
    public AudioSource soundSource;

    void Start()
    {
      soundSource.clip = soundClip;
    }

    public void PlayClick()
    {
      soundSource.Play();
    }
}
