using UnityEngine;

/// <summary>
/// Three beam sounds, each driven by its own shared flag and played once per raise.
/// </summary>
public class Sound_ShotBeam : MonoBehaviour
{
    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;
    AudioSource audioSource;
    AudioSource audioSource_2;
    AudioSource audioSource_3;

    // Use this for initialization
    void Start()
    {
        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = audioClip1;
        audioSource.volume = TitleCS.SE_Vol;

        // GetComponent returns the same AudioSource every time, so all three fields point at one
        // source and the last clip assigned wins.
        audioSource_2 = gameObject.GetComponent<AudioSource>();
        audioSource_2.clip = audioClip2;
        audioSource_2.volume = TitleCS.SE_Vol;

        audioSource_3 = gameObject.GetComponent<AudioSource>();
        audioSource_3.clip = audioClip3;
        audioSource_3.volume = TitleCS.SE_Vol;
    }

    // Update is called once per frame
    void Update()
    {
        // The flags are checked in order within one frame, so all raised flags are cleared and
        // each one plays its own clip on the shared source.
        if (GLSoundCS.Sound_ShotBeam == true)
        {
            audioSource.PlayOneShot(audioClip1);
            GLSoundCS.Sound_ShotBeam = false;
        }
        if (GLSoundCS.Sound_ShotBeam_2 == true)
        {
            audioSource_2.PlayOneShot(audioClip2);
            GLSoundCS.Sound_ShotBeam_2 = false;
        }
        if (GLSoundCS.Sound_ShotBeam_3 == true)
        {
            audioSource_3.PlayOneShot(audioClip3);
            GLSoundCS.Sound_ShotBeam_3 = false;
        }
    }
}
