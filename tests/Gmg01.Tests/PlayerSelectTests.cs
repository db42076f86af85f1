using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Gmg01.Tests
{
	public class PlayerSelectTests : GameTest
	{
		/// <summary>expass.txt as the title writes it, with the given fourth line (the stage 2 unlock).</summary>
		void WriteExpass(string line4)
		{
			File.WriteAllLines(Path.Combine(Dir, "expass.txt"), new[] { "", "", "", line4, "", "", "", "Expass" });
		}

		/// <summary>The scene's root with PlayerSelectCS, each of its prefabs a blank one; Start runs.</summary>
		static void OpenPlayerSelect()
		{
			var script = new GameObject("PlayerSelect").AddComponent<PlayerSelectCS>();
			foreach (FieldInfo f in typeof(PlayerSelectCS).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				f.SetValue(script, Engine.Prefab(f.Name));
			Engine.Step();
		}

		[Fact]
		public void StartEntryTakesRankAndCharacterIntoTheGameAndXGoesBack()
		{
			WriteExpass("");
			var titleMusic = new GameObject("title_sound") { tag = "TitleSound" };
			Object.DontDestroyOnLoad(titleMusic);
			TitleCS.select_number = 0;
			OpenPlayerSelect();

			Press(KeyCode.UpArrow);   // rank 3 -> 4
			Press(KeyCode.Z);         // rank chosen
			Press(KeyCode.DownArrow); // character 0 -> 1
			Press(KeyCode.Z);         // character chosen
			Press(KeyCode.Z);         // equipment step

			Assert.Empty(Engine.Errors);
			Assert.Equal("MainGame", SceneManager.GetActiveScene().name);
			Assert.Equal(4, TitleCS.rankSelect);
			Assert.Equal(1, TitleCS.PlayerSelectNum);
			Assert.Equal(1, GlobalCS.StageFlag);
			Assert.True(titleMusic == null);

			OpenPlayerSelect();
			Press(KeyCode.X);
			Assert.Equal("Title", SceneManager.GetActiveScene().name);
		}

		[Fact]
		public void PracticeOffersTheStageThatExpassUnlocks()
		{
			WriteExpass("312：っ");
			TitleCS.select_number = -2;
			OpenPlayerSelect();

			Press(KeyCode.Z);         // rank
			Press(KeyCode.Z);         // character
			Press(KeyCode.Z);         // equipment: the stage list opens
			Press(KeyCode.DownArrow); // stage 1 -> 2
			Press(KeyCode.Z);

			Assert.Empty(Engine.Errors);
			Assert.Equal("MainGame", SceneManager.GetActiveScene().name);
			Assert.Equal("PL", GlobalCS.practiceFlag);
			Assert.Equal(2, GlobalCS.StageFlag);
		}
	}
}
