/*
 * Drives the game's ending with faked key input: it steps the clear story line by line, holds Z
 * through the credits, declines the replay on the result screen, checks the unlock file the title
 * writes and then chooses Extra. Engine.SceneBuilder points at BuildScene, so each scene the
 * scripts load gets only the objects its scripts need, with placeholders in their empty fields.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Gmg01.Tests
{
	public class EndingTests : GameTest
	{
		/// <summary>
		/// Read anew on each use, so the credits loop sees the scene change on the frame it
		/// happens.
		/// </summary>
		static string Scene { get { return SceneManager.GetActiveScene().name; } }

		static void BuildScene(string scene)
		{
			var root = new GameObject(scene);
			// Any other scene name, such as PlayerSelect, gets only the empty root.
			switch (scene)
			{
				case "EndCredit":
					root.AddComponent<EndCreditCS>();
					break;
				case "EndResult":
					// The replay prompt EndResultCS.repSelectCanvas carries.
					Canvas prompt = TextCanvas("repSelectCanvas", true, "Yes", "No");
					Placeholders(prompt.gameObject.AddComponent<Q_rep_EndResult_SaveCS>()).canvas = prompt;
					Placeholders(root.AddComponent<EndResultCS>()).repSelectCanvas = prompt.gameObject;
					break;
				case "Title":
					Placeholders(root.AddComponent<TitleCS>());
					Placeholders(root.AddComponent<Select_objCS>());
					break;
			}
		}

		/// <summary>A press of Z long enough for the story to take it (it waits two frames after the key goes down).</summary>
		static void NextLine()
		{
			Input.Hold(KeyCode.Z);
			Frames(3);
			Input.Release(KeyCode.Z);
			Frames(1);
		}

		[Fact]
		public void TheEndingRunsToTheResultWhichUnlocksExtra()
		{
			TitleCS.PlayerSelectNum = 0;
			Engine.SceneBuilder = BuildScene;
			Canvas story = TextCanvas("Canvas", false, "Text");
			Placeholders(new GameObject("ClearStory").AddComponent<CanvasEndstory>()).canvas = story;

			Frames(1);
			Assert.Equal("翌朝", TextOf(story, "Text").text);
			NextLine();
			Assert.Equal("翌朝、博麗神社", TextOf(story, "Text").text);
			// Thirty-two more presses bring the story to its last line, and one more press then
			// loads EndCredit.
			for (int line = 2; line <= 33; line++) NextLine();
			Assert.Equal("～Game END～　 ここまで遊んでくれてありがとうございました！", TextOf(story, "Text").text);
			NextLine();
			Assert.Equal("EndCredit", Scene);

			Input.Hold(KeyCode.Z);
			// Z stays held throughout; the 1000-frame cap ends the loop if the credits never
			// leave, and the assert below then fails.
			for (int frame = 0; frame < 1000 && Scene == "EndCredit"; frame++) Engine.Step();
			Input.Release(KeyCode.Z);
			Assert.Equal("EndResult", Scene);

			Frames(1);
			Press(KeyCode.RightArrow);
			Press(KeyCode.Z);  // no replay
			Assert.Equal("Title", Scene);
			Assert.Equal(new[] { "301：でも魅魔様の搾乳ならちょっと見たいかも", "", "311：お", "312：っ", "313：ぱ", "314：い", "315：！", "Expass" },
				File.ReadAllLines(Path.Combine(Dir, "expass.txt")));

			Press(KeyCode.DownArrow);  // Extra
			Press(KeyCode.Z, 50);
			Assert.Empty(Engine.Errors);
			Assert.Equal("PlayerSelect", Scene);
		}
	}
}
