/*
 * Plays audioClip1 at TitleCS.SE_Vol whenever GLSoundCS.Sound_PlayerGlazeFlag is found raised,
 * then clears the flag; Play restarts the clip if it is still sounding.
 */
using UnityEngine;

public class Sound_PlayerGlaze : MonoBehaviour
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
        if (GLSoundCS.Sound_PlayerGlazeFlag == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_PlayerGlazeFlag = false;
        }
    }
}
