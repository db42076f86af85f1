using UnityEngine;

/// <summary>
/// Plays the item-bomb sound once each time the shared flag is raised, then lowers it so the next
/// raise can fire again.
/// </summary>
public class Sound_ItemBomb : MonoBehaviour
{
    public AudioClip audioClip1;
    AudioSource audioSource;

	// Use this for initialization
	void Start ()
    {
        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = audioClip1;
        audioSource.volume = TitleCS.SE_Vol;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Consuming the flag here means only one listener may own it; a second script reading it
        // could miss the raise.
        if (GLSoundCS.Sound_ItemBombFlag == true)
        {
            audioSource.Play();
            GLSoundCS.Sound_ItemBombFlag = false;
        }
    }
}
