/*
 * Plays up to three boss-defeat clips, each triggered by its own GLSoundCS flag, which is cleared
 * after playing. PlayOneShot is given the clip directly and lets sounds overlap, so all three can
 * start in the same frame.
 */
using UnityEngine;

public class Sound_BossDeath : MonoBehaviour {

	public AudioClip audioClip1;
	public AudioClip audioClip2;
	public AudioClip audioClip3;
	private AudioSource audioSource;
	private AudioSource audioSource_2;
	private AudioSource audioSource_3;

	void Start () {

		audioSource = gameObject.GetComponent<AudioSource>();
		audioSource_2 = gameObject.GetComponent<AudioSource>();
		audioSource_3 = gameObject.GetComponent<AudioSource>();

		audioSource.clip = audioClip1;
		audioSource_2.clip = audioClip2;
		audioSource_3.clip = audioClip3;

		audioSource.volume = TitleCS.SE_Vol;
		audioSource_2.volume = TitleCS.SE_Vol;
		audioSource_3.volume = TitleCS.SE_Vol;

	}

	void Update () {

		// ボス撃破SE
		if (GLSoundCS.Sound_BossDeathFlag == true) {
			// Each flag is checked on its own, not as else-if, so every pending request is served
			// in one Update.
			audioSource.PlayOneShot (audioClip1);
			GLSoundCS.Sound_BossDeathFlag = false;

		}
		// ボス撃破SE
		if (GLSoundCS.Sound_BossDeathFlag_2 == true) {
			audioSource_2.PlayOneShot (audioClip2);
			GLSoundCS.Sound_BossDeathFlag_2 = false;

		}
		// ボス撃破SE
		if (GLSoundCS.Sound_BossDeathFlag_3 == true) {
			audioSource_3.PlayOneShot (audioClip3);

			GLSoundCS.Sound_BossDeathFlag_3 = false;
		}
	}
}
