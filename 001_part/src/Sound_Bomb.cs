/*
 * Plays the bomb sound on the first Update after GLSoundCS.Sound_PlayerBombFlag is set, then
 * clears the flag. Volume is taken from TitleCS.SE_Vol at Start.
 */
using UnityEngine;

public class Sound_Bomb : MonoBehaviour {

	public AudioClip audioClip1;
	private AudioSource audioSource;

	void Start () {

		audioSource = gameObject.GetComponent<AudioSource>();
		audioSource.clip = audioClip1;
		audioSource.volume = TitleCS.SE_Vol;

	}

	void Update () {
		// ボム音SE
		if (GLSoundCS.Sound_PlayerBombFlag == true) {
			audioSource.Play ();

			GLSoundCS.Sound_PlayerBombFlag = false;
		}
	}
}
