/*
 * Keeps the title BGM playing across scene loads. Start sets up the AudioSource and loads a
 * Resources fallback clip. The first Update uses BGM\Sound_Title.wav from the working directory if
 * it exists, otherwise the fallback. Every frame it restarts playback when stopped and copies
 * TitleCS.BGM_Vol.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class TitleAudioCS : MonoBehaviour
{
    public static bool DontDestroyEnabled;
    public AudioClip audioClip1;
    AudioClip audioClip01_01;
    AudioSource audioSource;
    bool change;
    IEnumerator coroutine;

    void Start()
    {
        DontDestroyEnabled = true;
        change = false;
        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = audioClip1;
        audioSource.volume = TitleCS.BGM_Vol;
        audioClip01_01 = Resources.Load<AudioClip>("Sound/Sound_Title");

        if (DontDestroyEnabled)
        {
            DontDestroyOnLoad(this);
        }
    }

    void Update()
    {
        // change limits the choice to one run, on the first Update after Start.
        if(change == false)
        {
            chooseMusic();
        }

        if(audioSource.isPlaying == false)
        {
            audioSource.Play();
        }

        audioSource.volume = TitleCS.BGM_Vol;
    }
    private void chooseMusic()
    {
        if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Title.wav"))
        {
            coroutine = loadSound(audioSource, System.IO.Directory.GetCurrentDirectory() + @"\BGM\Sound_Title.wav");
            StartCoroutine(coroutine);
        }
        else
        {
            audioClip1 = audioClip01_01;
            audioSource.clip = audioClip1;
        }

        change = true;
    }

    private IEnumerator loadSound(AudioSource audioSource, string filePath)
    {
        WWW www = new WWW("file://" + filePath);
        // Waits for the file request to finish; an error is only logged, and the request's clip is
        // still assigned.
        yield return www;
        if (!(string.IsNullOrEmpty(www.error)))
        {
            Debug.Log(www.error);
        }
        audioSource.clip = www.GetAudioClip();
    }
}
