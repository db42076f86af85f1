using System.Linq;
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class StageTimelineTests : GameTest
	{
		/// <summary>
		/// Runs frames until the frame that reads the given stage time is done, reading each dialogue
		/// through with the shot key, and ending the boss fight as its last form does when it falls
		/// (BossTests plays the fight itself).
		/// </summary>
		static void PlayThrough(int storyTime)
		{
			while (GlobalCS.STGStoryTime <= storyTime)
			{
				if (GlobalCS.SpeakFlag) Press(KeyCode.Z, 15);
				else if (GlobalCS.BossStageFlag && GlobalCS.BossAttackNumber > 0) GlobalCS.BossAttackNumber = 0;
				else Engine.Step();
			}
		}

		[Fact]
		public void Stage1CreatesItsObjectsOnTimeStopsForDialogueAndBossAndEndsIntoStage2()
		{
			MainGame();

			PlayThrough(4);
			Assert.Empty(Live("haikei_Stage1"));
			PlayThrough(5);
			GameObject background = Assert.Single(Live("haikei_Stage1"));
			Assert.Equal(new Vector3(-52.2f, -115.4f, 120.5f), background.transform.position);
			Assert.Equal(new Vector3(7.2f, 6.24f, 1.0f), background.transform.eulerAngles);

			PlayThrough(49);
			Assert.Empty(Live("StageTitle_01"));
			PlayThrough(50);
			Assert.Equal(new Vector3(-3f, 2f, 0f), Assert.Single(Live("StageTitle_01")).transform.position);

			PlayThrough(299);
			Assert.Empty(Live("enemy_1_001"));
			PlayThrough(300);
			Assert.Equal(new[] { new Vector3(-6.0f, 7.9f, 0f), new Vector3(-7.5f, 7.9f, 0f) },
				Live("enemy_1_001").Select(o => o.transform.position));

			// 4900: the boss comes in and talks; the counter waits through the dialogue and the fight.
			PlayThrough(4899);
			Engine.Step();
			Assert.True(GlobalCS.SpeakFlag);
			Assert.True(GlobalCS.BossStageFlag);
			Assert.Equal(new Vector3(-3f, 11.5f, 0f), Assert.Single(Live("Boss_1_01")).transform.position);
			Frames(30);
			Assert.Equal(4900, GlobalCS.STGStoryTime);
			while (GlobalCS.SpeakFlag) Press(KeyCode.Z, 15);
			Frames(30);
			Assert.Equal(4900, GlobalCS.STGStoryTime);

			PlayThrough(5200);
			Assert.Single(Live("Plane_Black"));
			PlayThrough(5499);
			Engine.Step();
			Assert.Equal(2, GlobalCS.StageFlag);
			Assert.Equal(1, GlobalCS.STGStoryTime);
			Assert.Empty(Engine.Errors);
		}

		[Fact]
		public void Stage1PracticeHasNoBlackPlaneAndEndsAtTheStageEnd()
		{
			GlobalCS.practiceFlag = "PL";
			MainGame();

			PlayThrough(5200);
			Assert.Empty(Live("Plane_Black"));
			Assert.False(GlobalCS.practiceStoryEnd);
			PlayThrough(5499);
			Engine.Step();
			Assert.True(GlobalCS.practiceStoryEnd);
			Assert.True(GlobalCS.gameOverReplayFlag);
			Assert.Equal(1, GlobalCS.StageFlag);
			Assert.Empty(Engine.Errors);
		}
	}
}
