using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Gmg01.Tests
{
	public class BootAndTitleTests : GameTest
	{
		[Fact]
		public void BootCheckWithoutTheGameFilesShowsItsScreenAndQuits()
		{
			var credit = new GameObject("Boot").AddComponent<CreditCS>();
			credit.Screen = Engine.Prefab("Screen");

			// Frames 1 to 4 show nothing and the fifth brings Screen(Clone). At 4+1+235 = 240
			// frames no quit has been asked for, and frame 241 asks for it; no Title load follows.
			Frames(4);
			Assert.Null(GameObject.Find("Screen(Clone)"));
			Frames(1);
			Assert.NotNull(GameObject.Find("Screen(Clone)"));
			Frames(235);
			Assert.False(Engine.QuitRequested);
			Frames(1);
			Assert.True(Engine.QuitRequested);
			Frames(60);
			Assert.NotEqual("Title", SceneManager.GetActiveScene().name);
		}

		static void StartTitle()
		{
			var root = new GameObject("Title");
			// The object stays inactive so that Awake waits until the select script's prefab
			// fields are set. SetActive(true) then wakes both scripts at once.
			root.SetActive(false);
			root.AddComponent<TitleCS>();
			var select = root.AddComponent<Select_objCS>();
			select.title_black = Engine.Prefab("title_black");
			select.title_white = Engine.Prefab("title_white");
			select.title_sound = Engine.Prefab("title_sound");
			select.title_se = Engine.Prefab("title_se");
			root.SetActive(true);
			Engine.Step();
		}

		[Fact]
		public void TheFourthEntryLoadsReplayFiftyFramesAfterZ()
		{
			StartTitle();
			Press(KeyCode.DownArrow);
			Press(KeyCode.DownArrow);
			Press(KeyCode.DownArrow);

			Press(KeyCode.Z, 48);
			Assert.Equal("", SceneManager.GetActiveScene().name);
			Frames(1);
			Assert.Equal("Replay", SceneManager.GetActiveScene().name);
		}

		[Fact]
		public void ExtraOpensOnlyWithTheUnlockLine()
		{
			StartTitle();
			Press(KeyCode.DownArrow);
			Press(KeyCode.Z, 60);
			Assert.True(TitleCS.TitleSE_Cancel_Flag);
			Assert.Equal("", SceneManager.GetActiveScene().name);

			Engine.Reset();
			File.WriteAllLines(Path.Combine(Dir, "expass.txt"), new[] { "301：でも魅魔様の搾乳ならちょっと見たいかも" }, Encoding.UTF8);
			StartTitle();
			Press(KeyCode.DownArrow);
			Press(KeyCode.Z, 60);
			Assert.Equal("PlayerSelect", SceneManager.GetActiveScene().name);
		}
	}
}
