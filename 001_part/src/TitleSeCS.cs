/*
 * Plays title sound effects and survives scene loads. Each frame it checks the TitleCS select,
 * decision and cancel flags in that order, clears each one that is set and plays its clip on a
 * single AudioSource, then copies TitleCS.SE_Vol.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleSeCS : MonoBehaviour
{
    public static bool DontDestroyEnabled;
    public AudioClip audioClip1;
    public AudioClip audioClip2;
    public AudioClip audioClip3;

    AudioSource audioSource;

    void Start()
    {
        DontDestroyEnabled = true;

        audioSource = gameObject.GetComponent<AudioSource>();
        audioSource.clip = audioClip1;

        audioSource.volume = TitleCS.SE_Vol;

        if (DontDestroyEnabled)
        {
            DontDestroyOnLoad(this);
        }
    }

    void Update()
    {
        if (TitleCS.TitleSE_Select_Flag == true)
        {
            TitleCS.TitleSE_Select_Flag = false;
            audioSource.clip = audioClip1;
            audioSource.Play();
        }
        if (TitleCS.TitleSE_Decision_Flag == true)
        {
            TitleCS.TitleSE_Decision_Flag = false;
            audioSource.clip = audioClip2;
            audioSource.Play();
        }
        // All three flags share one source, so when several are set in the same frame the last one
        // checked, cancel, is the one heard.
        if (TitleCS.TitleSE_Cancel_Flag == true)
        {
            TitleCS.TitleSE_Cancel_Flag = false;
            audioSource.clip = audioClip3;
            audioSource.Play();
        }

        audioSource.volume = TitleCS.SE_Vol;
    }
}
