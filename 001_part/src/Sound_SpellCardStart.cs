/*
 * Watches GLSoundCS.Sound_SpellCardStart each frame; when it is raised, plays audioClip1 at
 * TitleCS.SE_Vol and lowers the flag so the clip starts once per raise.
 */
using UnityEngine;

public class Sound_SpellCardStart : MonoBehaviour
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
        if (GLSoundCS.Sound_SpellCardStart == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_SpellCardStart = false;
        }
    }
}
