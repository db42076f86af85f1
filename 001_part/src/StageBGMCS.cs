/*
 * Plays the stage background track chosen from the shared GlobalCS.StageFlag and
 * GlobalCS.BossStageBGMFlag. It prefers a WAV in the BGM folder under the working directory and
 * falls back to clips preloaded from Resources. Update keeps the source playing, calls chooseMusic
 * once per change of either flag, and fades the volume out once GlobalCS.STGStoryTime passes a
 * per-stage mark. chooseMusic either assigns a preloaded clip at once or starts the loadSound
 * coroutine, which assigns the file's clip when loading ends; both paths reset the fade to
 * TitleCS.BGM_Vol.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class StageBGMCS : MonoBehaviour
{
    /// <summary>
    /// Latch that is true once chooseMusic has run for the current flag pair and false again when
    /// either flag changes, so the track is chosen once per change instead of every frame.
    /// </summary>
    bool change;
    AudioClip audioClip1;
    AudioClip audioClip01_01;
    AudioClip audioClip01_02;
    AudioClip audioClip02_01;
    AudioClip audioClip02_02;
    AudioClip audioClip03_01;
    AudioClip audioClip03_02;
    AudioClip audioClip04_01;
    AudioClip audioClip04_02;
    AudioClip audioClip05_01;
    AudioClip audioClip05_02;
    AudioClip audioClipEX_01;
    AudioClip audioClipEX_02;
    AudioSource audioSource;
    /// <summary>
    /// _new and _new2 hold this frame's StageFlag and BossStageBGMFlag; _old and _old2 hold the
    /// pair last seen. _old starts at 0, so the first nonzero StageFlag counts as a change.
    /// </summary>
    int _new;
    bool _new2;
    int _old;
    bool _old2;
    /// <summary>
    /// Running volume used for the fade; it is reset to TitleCS.BGM_Vol whenever a new track is
    /// assigned.
    /// </summary>
    float BGMVolum;
    /// <summary>
    /// Last loader started by chooseMusic.
    /// </summary>
    IEnumerator coroutine;

    // Use this for initialization
    void Start()
    {
        _old2 = false;
        _new2 = false;
        audioSource = gameObject.GetComponent<AudioSource>();
        // Built-in fallback clips: one stage track and one boss track for each StageFlag 1..6,
        // with 6 using the EX pair.
        audioClip01_01 = Resources.Load<AudioClip>("Sound/Stage_01BGM");
        audioClip01_02 = Resources.Load<AudioClip>("Sound/Sound_Boss_01");
        audioClip02_01 = Resources.Load<AudioClip>("Sound/Stage_02BGM");
        audioClip02_02 = Resources.Load<AudioClip>("Sound/Sound_Boss_02");
        audioClip03_01 = Resources.Load<AudioClip>("Sound/Stage_03BGM");
        audioClip03_02 = Resources.Load<AudioClip>("Sound/Sound_Boss_03");
        audioClip04_01 = Resources.Load<AudioClip>("Sound/Stage_04BGM");
        audioClip04_02 = Resources.Load<AudioClip>("Sound/Sound_Boss_04");
        audioClip05_01 = Resources.Load<AudioClip>("Sound/Stage_05BGM");
        audioClip05_02 = Resources.Load<AudioClip>("Sound/Sound_Boss_05");
        audioClipEX_01 = Resources.Load<AudioClip>("Sound/Stage_EXBGM");
        audioClipEX_02 = Resources.Load<AudioClip>("Sound/Sound_Boss_EX");
        change = false;
        BGMVolum = TitleCS.BGM_Vol;
        audioSource.volume = TitleCS.BGM_Vol;
    }

    void Update()
    {
        // Restarts the source whenever it is idle, so a finished track plays again from the start.
        if (audioSource.isPlaying == false)
        {
            audioSource.Play();
        }

        _new = GlobalCS.StageFlag;
        _new2 = GlobalCS.BossStageBGMFlag;

        // Values 1 to 6 and their tens select a track once per change; chooseMusic() only handles 1 to
        // 6, so the tens values just mark the selection as done.
        switch (GlobalCS.StageFlag)
        {
            case 1:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 10:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 2:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 20:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 3:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 30:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 4:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 40:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 5:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 50:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 6:
                if (change == false)
                {
                    chooseMusic();
                }
                break;

            case 60:
                if (change == false)
                {
                    chooseMusic();
                }
                break;
        }

        // Runs after the switch, so a flag change seen now clears the latch and chooseMusic picks
        // the new track on the next frame. For example, when StageFlag goes from 1 to 2, the latch
        // is still set from stage 1 on that frame, so nothing loads; on the next frame, case 2
        // calls chooseMusic.
        if (_old != _new || _old2 != _new2)
        {
            change = false;
            _old = _new;
            _old2 = _new2;
        }

        // Once GlobalCS.STGStoryTime reaches the stage's mark (5350 for stage 1), the volume drops
        // by 0.005 per frame until it is no longer above zero; from a volume of 1 that takes about
        // 200 frames. The tens values and any other flag never fade.
        switch (GlobalCS.StageFlag)
        {
            case 1:
                if (GlobalCS.STGStoryTime >= 5350)
                {
                    if (BGMVolum > 0.0f)
                    {
                        BGMVolum = BGMVolum - 0.005f;
                    }
                    audioSource.volume = BGMVolum;
                }
                break;

            case 2:
                if (GlobalCS.STGStoryTime >= 5450)
                {
                    if (BGMVolum > 0.0f)
                    {
                        BGMVolum = BGMVolum - 0.005f;
                    }
                    audioSource.volume = BGMVolum;
                }
                break;

            case 3:
                if (GlobalCS.STGStoryTime >= 4150)
                {
                    if (BGMVolum > 0.0f)
                    {
                        BGMVolum = BGMVolum - 0.005f;
                    }
                    audioSource.volume = BGMVolum;
                }
                break;

            case 4:
                if (GlobalCS.STGStoryTime >= 5850)
                {
                    if (BGMVolum > 0.0f)
                    {
                        BGMVolum = BGMVolum - 0.005f;
                    }
                    audioSource.volume = BGMVolum;
                }
                break;

            case 5:
                if (GlobalCS.STGStoryTime >= 2950)
                {
                    if (BGMVolum > 0.0f)
                    {
                        BGMVolum = BGMVolum - 0.005f;
                    }
                    audioSource.volume = BGMVolum;
                }
                break;

            case 6:
                // The fade lowers BGMVolum, not TitleCS.BGM_Vol, so the stored setting is left as
                // it was and the next track starts at full setting volume.
                if (GlobalCS.STGStoryTime >= 4750)
                {
                    if (BGMVolum > 0.0f)
                    {
                        BGMVolum = BGMVolum - 0.005f;
                    }
                    audioSource.volume = BGMVolum;
                }
                break;
        }
    }

    /// <summary>
    /// Picks the track for the current StageFlag and boss flag, then sets the latch. A WAV of the
    /// same name in the BGM folder takes precedence and is loaded by loadSound; otherwise the
    /// matching preloaded clip is assigned at once.
    /// </summary>
    void chooseMusic()
    {
        switch (GlobalCS.StageFlag)
        {
            case 1:
                // A false BossStageBGMFlag picks the stage track; a true one picks the boss track.
                if (GlobalCS.BossStageBGMFlag == false)
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Stage_01BGM.wav"))
                    {
                        // The clip is replaced only when loading completes in loadSound; until
                        // then, the source keeps the clip it had.
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Stage_01BGM.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        // The built-in clip also resets the fade volume, as the file path does.
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip01_01;
                        audioSource.clip = audioClip1;
                    }
                }
                else
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_01.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_01.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip01_02;
                        audioSource.clip = audioClip1;
                    }
                }
                break;

            case 2:
                if (GlobalCS.BossStageBGMFlag == false)
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Stage_02BGM.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Stage_02BGM.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip02_01;
                        audioSource.clip = audioClip1;
                    }
                }
                else
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_02.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_02.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip02_02;
                        audioSource.clip = audioClip1;
                    }
                }
                break;

            case 3:
                if (GlobalCS.BossStageBGMFlag == false)
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Stage_03BGM.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Stage_03BGM.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip03_01;
                        audioSource.clip = audioClip1;
                    }
                }
                else
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_03.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_03.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip03_02;
                        audioSource.clip = audioClip1;
                    }
                }
                break;

            case 4:
                if (GlobalCS.BossStageBGMFlag == false)
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Stage_04BGM.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Stage_04BGM.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip04_01;
                        audioSource.clip = audioClip1;
                    }
                }
                else
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_04.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_04.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip04_02;
                        audioSource.clip = audioClip1;
                    }
                }
                break;

            case 5:
                if (GlobalCS.BossStageBGMFlag == false)
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Stage_05BGM.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Stage_05BGM.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip05_01;
                        audioSource.clip = audioClip1;
                    }
                }
                else
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_05.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_05.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClip05_02;
                        audioSource.clip = audioClip1;
                    }
                }
                break;

            // StageFlag 6 uses the EX file names and clips.
            case 6:
                if (GlobalCS.BossStageBGMFlag == false)
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Stage_EXBGM.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Stage_EXBGM.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClipEX_01;
                        audioSource.clip = audioClip1;
                    }
                }
                else
                {
                    if (File.Exists(Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_EX.wav"))
                    {
                        coroutine = loadSound(audioSource, Directory.GetCurrentDirectory() + @"\BGM\Sound_Boss_EX.wav");
                        StartCoroutine(coroutine);
                    }
                    else
                    {
                        BGMVolum = TitleCS.BGM_Vol;
                        audioSource.volume = BGMVolum;
                        audioClip1 = audioClipEX_02;
                        audioSource.clip = audioClip1;
                    }
                }
                break;
        }

        // Set for every StageFlag, including values with no case here, so an unmatched value is
        // not retried until one of the flags changes.
        change = true;
    }

    IEnumerator loadSound(AudioSource audioSource, string filePath)
    {
        WWW www = new WWW("file://" + filePath);
        yield return www;
        // A load error is only written to the log.
        if (!string.IsNullOrEmpty(www.error))
            Debug.Log(www.error);
        audioSource.clip = www.GetAudioClip();
        BGMVolum = TitleCS.BGM_Vol;
        audioSource.volume = BGMVolum;
    }
}
