using UnityEngine;

/// <summary>
/// Enemy hit sound.
/// </summary>
public class Sound_EnemyDamage : MonoBehaviour {

	public AudioClip audioClip1;
	private AudioSource audioSource;

	// Use this for initialization
	void Start () {

		audioSource = gameObject.GetComponent<AudioSource>();
		audioSource.clip = audioClip1;
		audioSource.volume = TitleCS.SE_Vol;

	}

	// Update is called once per frame
	void Update () {
		// 敵被弾SE
		if (GLSoundCS.Sound_EnemyDamageFlag == true) {
			// Play restarts the clip, so rapid hits cut off the previous sound instead of
			// layering.
			audioSource.Play ();
			GLSoundCS.Sound_EnemyDamageFlag = false;
		}
	}
}
