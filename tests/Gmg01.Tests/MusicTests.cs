/*
 * Checks which clip the stage and title music scripts put on their AudioSource, and at what
 * volume, by setting the statics they read and stepping a few frames. Built-in clips come from
 * Resources. A file named after the track in the working folder's BGM folder is used instead, as
 * the third step shows.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class MusicTests : GameTest
	{
		static AudioClip BuiltIn(string name)
		{
			// Assert.Same against this needs every load of one name to return the same clip.
			return Resources.Load<AudioClip>("Sound/" + name);
		}

		[Fact]
		public void StageMusicFollowsStageAndBossAndPrefersAFileInBGM()
		{
			TitleCS.BGM_Vol = 0.5f;
			GlobalCS.StageFlag = 1;
			var root = new GameObject("MainGame");
			var source = root.AddComponent<AudioSource>();
			root.AddComponent<StageBGMCS>();
			Frames(3);
			Assert.Same(BuiltIn("Stage_01BGM"), source.clip);
			Assert.Equal(0.5f, source.volume);
			Assert.True(source.isPlaying);

			GlobalCS.BossStageBGMFlag = true;
			Frames(3);
			Assert.Same(BuiltIn("Sound_Boss_01"), source.clip);
			Assert.True(source.isPlaying);

			Directory.CreateDirectory(Path.Combine(Dir, "BGM"));
			// Three bytes are enough here: the test checks only the clip's name, that it is a new
			// clip, and that no error is logged.
			File.WriteAllBytes(Path.Combine(Dir, "BGM", "Stage_01BGM.wav"), new byte[] { 1, 2, 3 });
			TitleCS.BGM_Vol = 0.3f;
			GlobalCS.BossStageBGMFlag = false;
			Frames(3);
			Assert.Empty(Engine.Errors);
			Assert.Equal("Stage_01BGM", source.clip.name);
			Assert.NotSame(BuiltIn("Stage_01BGM"), source.clip);
			Assert.Equal(0.3f, source.volume);
			Assert.True(source.isPlaying);

			// The stage's end fades its music out; the next stage's built-in track plays at the set volume.
			GlobalCS.STGStoryTime = 5350;
			Frames(3);
			Assert.True(source.volume < 0.3f);
			GlobalCS.StageFlag = 2;
			GlobalCS.STGStoryTime = 0;
			Frames(3);
			// BGM holds only Stage_01BGM.wav, so stage 2 falls back to its built-in track.
			Assert.Same(BuiltIn("Stage_02BGM"), source.clip);
			Assert.Equal(0.3f, source.volume);
		}

		[Fact]
		public void TitleMusicPlaysThroughSceneLoadsAtTheSetVolume()
		{
			TitleCS.BGM_Vol = 0.6f;
			var music = new GameObject("title_sound") { tag = "TitleSound" };
			var source = music.AddComponent<AudioSource>();
			music.AddComponent<TitleAudioCS>().audioClip1 = new AudioClip { name = "audioClip1" };
			Frames(2);
			Assert.Same(BuiltIn("Sound_Title"), source.clip);

			UnityEngine.SceneManagement.SceneManager.LoadScene("PlayerSelect");
			TitleCS.BGM_Vol = 0.2f;
			Frames(2);
			Assert.Empty(Engine.Errors);
			Assert.True(music != null);
			Assert.True(source.isPlaying);
			Assert.Equal(0.2f, source.volume);
		}
	}
}
