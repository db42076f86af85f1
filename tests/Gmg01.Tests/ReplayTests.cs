using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Gmg01.Tests
{
	public class ReplayTests : GameTest
	{
		/// <summary>The prompt GlobalCS.repSelectCanvas carries: Yes/No, and the slot and name entry behind Yes.</summary>
		static Canvas SavePrompt()
		{
			Canvas entry = TextCanvas("repPlayNameCanvas", true, LetterGrid.Concat(Enumerable.Range(1, 10)
				.SelectMany(n => new[] { "playerName", "DateTime", "Rank", "Stage" }.Select(s => s + n.ToString("00")))).ToArray());
			Placeholders(entry.gameObject.AddComponent<repPlayNameCanvasCS>()).canvas = entry;
			Canvas prompt = TextCanvas("repSelectCanvas", true, "Yes", "No");
			Q_repSaveCS q = Placeholders(prompt.gameObject.AddComponent<Q_repSaveCS>());
			q.canvas = prompt;
			q.repcanvas = entry;
			return prompt;
		}

		[Fact]
		public void GameOverSavesTheRecordedRunUnderTheTypedName()
		{
			CopyShippedData();
			TitleCS.PlayerSelectNum = 0;
			TitleCS.rankSelect = GlobalCS.RANK_HARD;
			Placeholders(new GameObject("MainGame").AddComponent<GlobalCS>()).repSelectCanvas = SavePrompt();

			Frames(10);
			Input.Hold(KeyCode.Z);
			Frames(10);
			Input.Release(KeyCode.Z);
			// The player's last life is hit.
			GlobalCS.PlayerLifeNum = 0;
			GlobalCS.PlayerLifeFlag = false;
			Frames(100);
			Press(KeyCode.Z);          // Yes, save a replay
			Press(KeyCode.DownArrow);  // slot 2
			Press(KeyCode.Z);
			TypeABAndEnd();

			Assert.Empty(Engine.Errors);
			string[] lines = File.ReadAllLines(Path.Combine(Dir, "replay", "rp_02.unit"));
			Assert.Matches(new Regex(@"^AB,\d{4}/\d\d/\d\d_\d\d:\d\d,麟 風符,Hard,Stage1,$"), lines[0]);
			// 20 frames of play and 89 of the game-over lag are recorded; GlobalCS writes all but the last.
			string[][] rows = lines.Skip(1).Select(l => l.Split(',')).ToArray();
			Assert.Equal(108, rows.Length);
			Assert.All(rows, r => Assert.Equal(17, r.Length));
			Assert.Equal(Enumerable.Range(0, 108).Select(i => i.ToString()), rows.Select(r => r[0]));
			Assert.Equal(Enumerable.Range(0, 108).Select(i => i >= 10 && i < 20 ? "1" : "0"), rows.Select(r => r[5]));
		}

		[Fact]
		public void TheReplayListShowsASavedRunAndPlaysItBack()
		{
			CopyShippedData();
			string[] shots = { "0", "1", "1", "0", "1", "0", "0", "1", "1", "0" };
			Directory.CreateDirectory(Path.Combine(Dir, "replay"));
			File.WriteAllLines(Path.Combine(Dir, "replay", "rp_01.unit"), new[] { "RIN,2024/05/01_12:34,麟 風符,Hard,Stage1," }
				.Concat(shots.Select((s, t) => t + "," + t + ",1,-3,-5," + s + ",0,0,0,0,2,3,0,0,60,0,0")));
			// Left over from an earlier run: the replay's header must set them.
			TitleCS.PlayerSelectNum = 1;
			TitleCS.rankSelect = 4;
			Engine.SceneBuilder = scene => { if (scene == "MainGame") Placeholders(new GameObject("MainGame").AddComponent<GlobalCS>()); };
			Canvas list = TextCanvas("Canvas", false, "playerName01", "DateTime01", "Rank01", "Stage01");
			Placeholders(new GameObject("Replay").AddComponent<replayStart_CanvasCS>()).canvas = list;

			Frames(1);
			Assert.Equal(new[] { "RIN", "2024/05/01_12:34", "麟 風符", "Hard" },
				new[] { "playerName01", "DateTime01", "Rank01", "Stage01" }.Select(n => TextOf(list, n).text));

			Press(KeyCode.Z);  // the replay in slot 1
			Input.Hold(KeyCode.Z);  // start it from stage 1
			Engine.Step();
			Input.Release(KeyCode.Z);
			Assert.Equal("MainGame", SceneManager.GetActiveScene().name);
			Assert.True(GlobalCS.repstart);

			// Playback stops reading three frames before the end of the file.
			string[] played = Enumerable.Range(0, 7).Select(_ => { Engine.Step(); return GlobalCS.Player_Shot.ToString(); }).ToArray();
			Assert.Empty(Engine.Errors);
			Assert.Equal(shots.Take(7), played);
			Assert.Equal(GlobalCS.RANK_HARD, TitleCS.rankSelect);
			Assert.Equal(0, TitleCS.PlayerSelectNum);
		}
	}
}
