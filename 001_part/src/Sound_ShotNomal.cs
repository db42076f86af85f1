/*
 * Plays audioClip1 at TitleCS.SE_Vol when GLSoundCS.Sound_ShotNomal is raised, then lowers it;
 * Play restarts the clip rather than layering a second copy.
 */
using UnityEngine;

public class Sound_ShotNomal : MonoBehaviour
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
        if (GLSoundCS.Sound_ShotNomal == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_ShotNomal = false;
        }
    }
}
