/*
 * Checks how TitleCS handles Config.txt on its first frame. The default file holds four button
 * lines, a blank line and two volumes of 80, which are read back as 0.8. A volume above 100, or
 * one that is not a number, is read as full volume, 1.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class TitleConfigTests : GameTest
	{
		/// <summary>
		/// Adds TitleCS and steps once so that its start code reads or writes the config.
		/// </summary>
		static void StartTitle()
		{
			new GameObject("Title").AddComponent<TitleCS>();
			Engine.Step();
		}

		[Fact]
		public void StartWritesTheDefaultConfigAndReadsItBack()
		{
			StartTitle();

			Assert.Equal(new[] { "joykey1", "joykey7", "joykey3", "joykey9", "", "VolumBGM = 80", "VolumSE = 80" },
				File.ReadAllLines(Path.Combine(Dir, "Config.txt")));
			Assert.Equal(0.8f, TitleCS.BGM_Vol, 3);
			Assert.Equal(0.8f, TitleCS.SE_Vol, 3);
			Assert.Equal(new[] { "joykey1", "joykey7", "joykey3", "joykey9" },
				new[] { TitleCS.ConfBT_01, TitleCS.ConfBT_02, TitleCS.ConfBT_03, TitleCS.ConfBT_04 });
		}

		[Fact]
		public void VolumesOutOfRangeOrUnreadableBecomeFull()
		{
			File.WriteAllLines(Path.Combine(Dir, "Config.txt"),
				new[] { "joykey1", "joykey7", "joykey3", "joykey9", "", "VolumBGM = 150", "VolumSE = abc" });

			StartTitle();

			Assert.Equal(1f, TitleCS.BGM_Vol);
			Assert.Equal(1f, TitleCS.SE_Vol);
		}
	}
}
