using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Gmg01.Tests
{
	public class OptionTests : GameTest
	{
		/// <summary>The Option scene: its root with OptionCanvasCS and the canvas with the labels it fills, run until the menu takes moves.</summary>
		static void OpenOption()
		{
			var canvas = new GameObject("Canvas").AddComponent<Canvas>();
			foreach (string label in new[] { "ShotSeltxt", "BombSeltxt", "SlowSeltxt", "PauseSeltxt", "BgmSeltxt", "SESeltxt" })
				new GameObject(label).AddComponent<Text>().transform.SetParent(canvas.transform, false);
			var option = new GameObject("Option").AddComponent<OptionCanvasCS>();
			option.canvas = canvas;
			option.Option_black = Engine.Prefab("Option_black");
			Frames(10);
		}

		[Fact]
		public void LoweredMusicVolumeIsSavedAndReadBackByTheTitle()
		{
			Engine.SceneBuilder = name => new GameObject(name).AddComponent<TitleCS>();
			OpenOption();

			Press(KeyCode.Z);         // BGM row: 80
			Press(KeyCode.DownArrow); // 70
			Press(KeyCode.Z);
			Press(KeyCode.UpArrow);   // wraps to the save row
			Press(KeyCode.Z, 0);

			Assert.Equal(new[] { "joykey1", "joykey7", "joykey3", "joykey9", "", "VolumBGM = 70", "VolumSE = 80" },
				File.ReadAllLines(Path.Combine(Dir, "Config.txt")));
			Assert.Equal("Title", SceneManager.GetActiveScene().name);
			Assert.Equal(0.7f, TitleCS.BGM_Vol, 3);

			Engine.Step(); // TitleCS.Start reads Config.txt again
			Assert.Empty(Engine.Errors);
			Assert.Equal(0.7f, TitleCS.BGM_Vol, 3);
		}

		[Fact]
		public void AssignedButtonsBecomeTheFirstFourLines()
		{
			OpenOption();
			Press(KeyCode.DownArrow);
			Press(KeyCode.DownArrow);
			Input.HoldButton("joykey1"); // the assignment row opens with the shot button only
			Engine.Step();
			Input.ReleaseButton("joykey1");
			Frames(12);

			foreach (KeyCode button in new[] { KeyCode.JoystickButton2, KeyCode.JoystickButton0, KeyCode.JoystickButton5, KeyCode.JoystickButton11 })
				Press(button);
			Press(KeyCode.DownArrow);
			Press(KeyCode.Z);

			Assert.Empty(Engine.Errors);
			Assert.Equal(new[] { "joykey2", "joykey0", "joykey5", "joykey11" },
				File.ReadAllLines(Path.Combine(Dir, "Config.txt")).Take(4));
		}
	}
}
