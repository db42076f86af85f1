/*
 * Checks that the score screen reads saved play data correctly. The test writes three ints to
 * bank.unit and a 33-byte record to data.unit. It gives ScoreCanvasCS a canvas of Text children
 * named the way it looks them up, runs two frames, and reads the labels back. A right-arrow press
 * then switches the table to character 1's records.
 */
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Gmg01.Tests
{
	public class ScoreScreenTests : GameTest
	{
		/// <summary>Writes one 33-byte record of data.unit: character, rank and place give its position.</summary>
		void WriteRecord(int character, int rank, int place, string name, int score)
		{
			// File.OpenWrite opens without truncating, so other records of the copied data stay in
			// place.
			using (var w = new BinaryWriter(File.OpenWrite(Path.Combine(Dir, "data.unit"))))
			{
				// Records go by character, then rank, then place: five ranks of ten places each.
				// So character 1, rank 3, place 0 starts at ((1*5+3)*10+0)*33 = 2640.
				w.Seek(((character * 5 + rank) * 10 + place) * 33, SeekOrigin.Begin);
				w.Write(Encoding.ASCII.GetBytes(name));
				w.Write(score);
			}
		}

		[Fact]
		public void ShowsPlayStatisticsAndTheChosenTable()
		{
			CopyShippedData();
			using (var w = new BinaryWriter(File.Create(Path.Combine(Dir, "bank.unit"))))
			{
				// The three ints are plays, play seconds and clears. 3725 seconds is 1 h 2 min 5
				// s, which is what PlayTimeNum must show.
				w.Write(3);
				w.Write(3725);
				w.Write(2);
			}
			WriteRecord(0, 3, 0, "AB_______", 12345);
			WriteRecord(1, 3, 0, "CD_______", 777);

			var canvas = new GameObject("Canvas").AddComponent<Canvas>();
			foreach (string label in new[] { "PlayNum", "PlayTimeNum", "ClearNum", "Player", "Rank" })
				new GameObject(label).AddComponent<Text>().transform.SetParent(canvas.transform, false);
			for (int i = 0; i < 10; i++)
				foreach (string label in new[] { "PLName0", "Score0", "Days0", "Stage0" })
					new GameObject(label + i).AddComponent<Text>().transform.SetParent(canvas.transform, false);
			var score = new GameObject("Score").AddComponent<ScoreCanvasCS>();
			score.canvas = canvas;
			score.Score_black = Engine.Prefab("Score_black");
			Frames(2);

			Assert.Empty(Engine.Errors);
			Assert.Equal("3", Label(canvas, "PlayNum"));
			Assert.Equal("1時間 2分 5秒", Label(canvas, "PlayTimeNum"));
			Assert.Equal("2", Label(canvas, "ClearNum"));
			Assert.Equal("AB", Label(canvas, "PLName00"));
			Assert.Equal("12345", Label(canvas, "Score00"));

			Press(KeyCode.RightArrow);
			Assert.Equal("CD", Label(canvas, "PLName00"));
			Assert.Equal("777", Label(canvas, "Score00"));
		}

		static string Label(Canvas canvas, string name)
		{
			foreach (Transform child in canvas.transform)
				if (child.name == name) return child.GetComponent<Text>().text;
			return null;
		}
	}
}
