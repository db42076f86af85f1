/*
 * Plays a game over with a score high enough for the hard-rank ranking, declines the replay,
 * enters the name AB and reads the ranking back in the Score scene. PutRecord and Record write and
 * read single records of data.unit in place. This lets the test seed the table and check where the
 * new entry lands.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Gmg01.Tests
{
	public class RankingTests : GameTest
	{
		// data.unit: 4 characters x 5 ranks x 10 places, 33 bytes each (name 9, score 4, date 16, stage 4).
		static int Offset(int character, int rank, int place) { return ((character * 5 + rank) * 10 + place) * 33; }

		static void PutRecord(byte[] data, int place, string name, int score, int stage)
		{
			// For example, character 1, rank 2, place 3 sits at ((1 * 5 + 2) * 10 + 3) * 33 =
			// 2409. The whole table is 4 * 5 * 10 * 33 = 6600 bytes, the length asserted below.
			int at = Offset(0, GlobalCS.RANK_HARD, place);
			// Names must be ASCII and at most nine letters, or they run into the score bytes;
			// shorter names are padded with underscores.
			Encoding.ASCII.GetBytes(name.PadRight(9, '_')).CopyTo(data, at);
			// Score and stage are written with BitConverter in the machine's byte order, and
			// Record reads them back the same way.
			BitConverter.GetBytes(score).CopyTo(data, at + 9);
			Encoding.ASCII.GetBytes("2020/01/02_03:04").CopyTo(data, at + 13);
			BitConverter.GetBytes(stage).CopyTo(data, at + 29);
		}

		static string Record(byte[] data, int place)
		{
			int at = Offset(0, GlobalCS.RANK_HARD, place);
			return Encoding.ASCII.GetString(data, at, 9) + " " + BitConverter.ToInt32(data, at + 9) + " "
				+ Encoding.ASCII.GetString(data, at + 13, 16) + " " + BitConverter.ToInt32(data, at + 29);
		}

		[Fact]
		public void AHighScoreAtGameOverIsEnteredInTheRanking()
		{
			CopyShippedData();
			byte[] data = File.ReadAllBytes(Path.Combine(Dir, "data.unit"));
			PutRecord(data, 0, "AAA", 900, 3);
			PutRecord(data, 1, "BBB", 500, 2);
			File.WriteAllBytes(Path.Combine(Dir, "data.unit"), data);
			File.WriteAllBytes(Path.Combine(Dir, "bank.unit"), new byte[] { 7, 0, 0, 0, 0x8D, 0x0E, 0, 0, 1, 0, 0, 0 });
			TitleCS.PlayerSelectNum = 0;
			TitleCS.rankSelect = GlobalCS.RANK_HARD;

			// The prompt GlobalCS.repSelectCanvas carries; its No opens the ranking name entry.
			Canvas entry = TextCanvas("RankingCanvas", true, LetterGrid.Concat(Enumerable.Range(1, 10)
				.SelectMany(n => new[] { "playerName" + n, "score" + n })).ToArray());
			Placeholders(entry.gameObject.AddComponent<rankPlayerNameCanvasCS>()).canvas = entry;
			Canvas prompt = TextCanvas("repSelectCanvas", true, "Yes", "No");
			Q_repSaveCS q = Placeholders(prompt.gameObject.AddComponent<Q_repSaveCS>());
			q.canvas = prompt;
			q.RankingCanvas = entry;
			var root = new GameObject("MainGame");
			Placeholders(root.AddComponent<GlobalCS>()).repSelectCanvas = prompt;
			Placeholders(root.AddComponent<CanvasConfig>());

			Frames(1);
			CanvasConfig.SUMScore = 700;
			// No lives with the life flag cleared ends the game; the 100 frames that follow bring
			// up the replay prompt.
			GlobalCS.PlayerLifeNum = 0;
			GlobalCS.PlayerLifeFlag = false;
			Frames(100);
			Press(KeyCode.RightArrow);
			Press(KeyCode.Z);          // No replay: the ranking name entry opens
			TypeABAndEnd();

			data = File.ReadAllBytes(Path.Combine(Dir, "data.unit"));
			Assert.Equal(6600, data.Length);
			// 700 falls between 900 and 500, so it takes place 1 and BBB moves to place 2; place 3
			// keeps the shipped blank record.
			Assert.Equal("AAA______ 900 2020/01/02_03:04 3", Record(data, 0));
			Assert.Matches(@"^AB_______ 700 \d{4}/\d\d/\d\d_\d\d:\d\d 1$", Record(data, 1));
			Assert.Equal("BBB______ 500 2020/01/02_03:04 2", Record(data, 2));
			Assert.Equal("_________ 0 ----/--/--_--:-- 0", Record(data, 3));
			Assert.Equal(new byte[] { 7, 0, 0, 0, 0x8D, 0x0E, 0, 0, 1, 0, 0, 0 }, File.ReadAllBytes(Path.Combine(Dir, "bank.unit")));

			Canvas board = null;
			Engine.SceneBuilder = scene =>
			{
				board = TextCanvas("Canvas", false, "PLName01", "Score01", "PLName02", "Score02");
				Placeholders(new GameObject(scene).AddComponent<ScoreCanvasCS>()).canvas = board;
			};
			SceneManager.LoadScene("Score");
			Frames(1);
			Press(KeyCode.DownArrow);  // from Normal to Hard
			Assert.Empty(Engine.Errors);
			Assert.Equal(new[] { "AB", "700", "BBB", "500" },
				new[] { "PLName01", "Score01", "PLName02", "Score02" }.Select(n => TextOf(board, n).text));
		}
	}
}
