/*
 * Plays the credits music on a loop and prefers a wav file under the BGM folder of the working
 * directory over the inspector clip. Start applies the shared TitleCS.BGM_Vol and, if the file
 * exists, starts a coroutine that loads it. Update restarts playback whenever the source stops.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class EndCreditAdCS : MonoBehaviour {

	public AudioClip audioClip1;      // インスペクターであらかじめAudioClipを選択しておく
	private AudioSource audioSource;  // 音の再生に使用するAudioSource
	private float BGMVolum;		//BGM用のボリューム

	// コルーチンを格納する為の変数
	private IEnumerator coroutine;

	// Use this for initialization
	void Start ()
	{
		// パラメータを組み込む（AudioSourceに現在の値を適用する）

		// AudioSourceを取得する
		audioSource = gameObject.GetComponent<AudioSource>();

		// 再生するクリップをセット
		audioSource.clip = audioClip1;

			// 音量設定
		audioSource.volume = TitleCS.BGM_Vol;
        

		// The file path uses backslash separators, so it resolves only with Windows-style paths.
		if(File.Exists(Directory.GetCurrentDirectory() + "\\BGM\\EDCredit.wav"))
		{
		coroutine = loadSound(audioSource,Directory.GetCurrentDirectory()+ "\\BGM\\EDCredit.wav");
		StartCoroutine(coroutine);}
		else{
		audioSource.clip = audioClip1;}

	}
	
	// Update is called once per frame
	void Update ()
	{

		// 再生されていない場合
		if (!audioSource.isPlaying)
		{
			// 再生する
			audioSource.Play();
		}
	}

	//	wavファイル読み込み
	private IEnumerator loadSound(AudioSource audioSource, string filePath) {
		WWW www = new WWW("file://" + filePath);

		// The coroutine waits here until the request completes before taking the clip.
		yield return www;

		// A load error is only logged, and the result of GetAudioClip is still assigned as the
		// clip.
		if (!string.IsNullOrEmpty(www.error)){
			Debug.Log(www.error);
		}
		audioSource.clip = www.GetAudioClip();
		BGMVolum = TitleCS.BGM_Vol;
		audioSource.volume = BGMVolum;
	}

}
