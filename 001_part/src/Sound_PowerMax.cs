using UnityEngine;

/// <summary>
/// Plays the power-max sound once per raise of the shared flag, then resets it so it fires only on
/// the next raise.
/// </summary>
public class Sound_PowerMax : MonoBehaviour
{
    public AudioClip audioClip1;
    AudioSource audioSource;

    // Use this for initialization
    void Start()
    {
        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = audioClip1;
        audioSource.volume = TitleCS.SE_Vol;
    }

    // Update is called once per frame
    void Update()
    {
        // The flag is cleared only after Play, so a raise in a later frame is never lost while
        // this object is active.
        if (GLSoundCS.Sound_PowerMax == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_PowerMax = false;
        }
    }
}
