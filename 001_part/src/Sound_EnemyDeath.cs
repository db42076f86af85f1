using UnityEngine;

/// <summary>
/// Enemy defeat sound.
/// </summary>
public class Sound_EnemyDeath : MonoBehaviour {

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
		// 敵撃破SE
		if (GLSoundCS.Sound_EnemyDeathFlag == true) {
			// Play restarts the clip, so overlapping defeats are heard as a single sound.
			audioSource.Play ();
			GLSoundCS.Sound_EnemyDeathFlag = false;
		}
	}
}
