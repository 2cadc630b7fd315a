using UnityEngine;

/// <summary>
/// Plays the sound effects. se holds the clips by number, as assigned in the inspector; 31 is the
/// highest number the game plays.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    public AudioClip[] se = new AudioClip[32];
    private AudioSource seSource;
    void Awake()
    {
        if (KeepFirst())
        {
            seSource = gameObject.AddComponent<AudioSource>();
        }
    }
    public void PlaySE(int n)
    {
        seSource.PlayOneShot(se[n]);
    }
}
