using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Gmg01.Tests
{
	public class ScoreDisplayTests : GameTest
	{
		[Fact]
		public void ScoreAddsUpPassingAMillionGivesOneLifeOnceAndTheHighScoreFollows()
		{
			TitleCS.rankSelect = 3;
			GameObject root = MainGame();
			// The best ranked score for character 0 at rank 3 (record 30 of data.unit) is 500000.
			using (var data = new FileStream(Path.Combine(Dir, "data.unit"), FileMode.Open))
			{
				data.Position = 30 * 33 + 9;
				data.Write(BitConverter.GetBytes(500000), 0, 4);
			}
			// The scene's score canvas, with the texts CanvasConfig looks up by name.
			var canvas = new GameObject("Canvas").AddComponent<Canvas>();
			foreach (string name in new[] { "Score", "HiScore", "Glaze" })
			{
				var text = new GameObject(name);
				text.AddComponent<Text>();
				text.transform.SetParent(canvas.transform);
			}
			root.GetComponent<CanvasConfig>().canvas = canvas;
			Func<string, string> shown = name => canvas.transform.Find(name).GetComponent<Text>().text;
			Frames(2);
			Assert.Equal("500000", shown("HiScore"));

			// What a point item's label, a star item and a graze hand over in a frame.
			GlobalCS.ItemScoreFlag += 1230;
			GlobalCS.ItemStarScoreFlag += 40;
			GlobalCS.Glaze_Score++;
			Engine.Step();
			Assert.Equal(1270, CanvasConfig.SUMScore);
			Assert.Equal("1270", shown("Score"));
			Assert.Equal("1", shown("Glaze"));
			Assert.Equal("500000", shown("HiScore"));
			Assert.Equal(2, GlobalCS.PlayerLifeNum);

			GlobalCS.ItemScoreFlag += 998730;
			Engine.Step();
			Assert.Equal("1000000", shown("Score"));
			Assert.Equal(3, GlobalCS.PlayerLifeNum);
			Assert.Equal(1, CanvasConfig.LifeUpScoreNum);
			Assert.Equal("1000000", shown("HiScore"));

			GlobalCS.ItemStarScoreFlag += 10;
			Frames(10);
			Assert.Equal(3, GlobalCS.PlayerLifeNum);
			Assert.Equal("1000010", shown("HiScore"));
			Assert.Empty(Engine.Errors);
		}
	}
}
