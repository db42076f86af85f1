/*
 * Plays the item pickup sound when GLSoundCS.Sound_Item1upFlag is set, then clears the flag. Play
 * restarts the clip, so a second request before it ends cuts the first short.
 */
using UnityEngine;

public class Sound_Item1up : MonoBehaviour {

	public AudioClip audioClip1;
	private AudioSource audioSource;

	void Start () {

		audioSource = gameObject.GetComponent<AudioSource>();
		audioSource.clip = audioClip1;
		audioSource.volume = TitleCS.SE_Vol;

	}

	void Update () {
		// アイテム獲得SE
		if (GLSoundCS.Sound_Item1upFlag == true) {
			audioSource.Play ();
			GLSoundCS.Sound_Item1upFlag = false;
		}
	}

}
