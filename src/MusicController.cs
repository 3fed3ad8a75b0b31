/*
 * Music player published through the static Instance in Awake; it loops the clip picked by name on
 * its AudioSource or stops that source.
 */
using UnityEngine;

public class MusicController : MonoBehaviour
{
    public static MusicController Instance;
    public AudioClip[] clips;
    public AudioSource source;

    public void Awake()
    {
        Instance = this;
    }

    public void PlayEffectByNameLooped(string name)
    {
        source.clip = System.Array.Find(clips, clip => clip.name == name);
        source.loop = true;
        source.Play();
    }

    public void StopPlaying()
    {
        source.Stop();
    }
}
