/*
 * Plays audioClip1 at TitleCS.SE_Vol on each frame that finds GLSoundCS.Sound_PlayerDeathFlag
 * raised, then lowers the flag, so each raise gives one playback.
 */
using UnityEngine;

public class Sound_PlayerDeath : MonoBehaviour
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
        if (GLSoundCS.Sound_PlayerDeathFlag == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_PlayerDeathFlag = false;
        }
    }
}
