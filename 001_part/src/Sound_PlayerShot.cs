/*
 * Each frame that finds GLSoundCS.Sound_PlayerShotFlag raised plays audioClip1 at TitleCS.SE_Vol
 * and clears the flag, so several raises between frames give one playback.
 */
using UnityEngine;

public class Sound_PlayerShot : MonoBehaviour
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
        if (GLSoundCS.Sound_PlayerShotFlag == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_PlayerShotFlag = false;
        }
    }
}
