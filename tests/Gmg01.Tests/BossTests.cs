using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Gmg01.Tests
{
	public class BossTests : GameTest
	{
		/// <summary>The scene's boss canvas: BossCanvasCS with the three texts it looks up by name.</summary>
		static Canvas BossCanvas()
		{
			var canvas = new GameObject("BossCanvas").AddComponent<Canvas>();
			canvas.gameObject.AddComponent<BossCanvasCS>().canvas = canvas;
			foreach (string name in new[] { "SpellTimer", "SpellNumber", "SpellCardName" })
			{
				var text = new GameObject(name);
				text.AddComponent<Text>();
				text.transform.SetParent(canvas.transform);
			}
			return canvas;
		}

		static string Shown(Canvas canvas, string child)
		{
			return canvas.transform.Find(child).GetComponent<Text>().text;
		}

		[Fact]
		public void Stage1BossFallsToShotsThenItsSpellTimesOutEachBringingTheNextForm()
		{
			var story = MainGame().GetComponent<MainSTGStoryCS>();
			Placeholders(story.Boss_1_01.AddComponent<Boss_01_01CS>());
			Placeholders(story.Boss_1_SP01.AddComponent<Boss_01_SP01CS>());
			Placeholders(story.Boss_1_02.AddComponent<Boss_01_02CS>());
			Canvas canvas = BossCanvas();
			var gauge = new GameObject("BossGauge").AddComponent<BossGaugeCS>();
			// Ten of the ship's shots (tagged PlayerShot, as the shot prefab is), kept just under the boss.
			GameObject[] shots = Enumerable.Range(0, 10).Select(i => new GameObject("Shot") { tag = "PlayerShot" }).ToArray();
			System.Action aim = () => { foreach (GameObject s in shots) s.transform.position = new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y - 0.5f, 0); };

			while (!GlobalCS.SpeakFlag) Engine.Step();
			while (GlobalCS.SpeakFlag) Press(KeyCode.Z, 15);
			// Its entry timer runs 251 frames before it can be hit.
			Frames(251);
			Assert.Equal(6000f, GlobalCS.BossLifeGauge);
			Assert.Equal("★★", Shown(canvas, "SpellNumber"));
			Assert.Equal("", Shown(canvas, "SpellCardName"));

			for (int i = 0; i < 30; i++) { aim(); Engine.Step(); }
			Assert.Equal(3000f, GlobalCS.BossLifeGauge);
			Assert.Equal(0.5f, gauge.transform.localScale.x, 3);
			Assert.Equal(((2100 - 30) / 60).ToString(), Shown(canvas, "SpellTimer"));

			for (int i = 0; i < 30; i++) { aim(); Engine.Step(); }
			Assert.Empty(Live("Boss_1_01"));
			Assert.Equal(5, Live("DropItem1").Length);
			Assert.Equal(10, Live("DropItem2").Length);
			Assert.Equal(3, GlobalCS.BossAttackNumber);
			Assert.Single(Live("Boss_1_SP01"));
			foreach (GameObject s in shots) Object.Destroy(s);
			Frames(1);
			Assert.Equal("★", Shown(canvas, "SpellNumber"));
			Assert.Equal("「里香特注拡散弾」", Shown(canvas, "SpellCardName"));

			// Unhurt, the spell card lasts its 2400 frames after the entry timer, then falls as well. Its
			// bullets and the hit effects go away now and then, as their own scripts would take them.
			for (int i = 0; i < 251 + 2400; i++)
			{
				if (i % 100 == 0) foreach (GameObject b in Live("Enemy_Shot").Concat(Live("Enemy_Shot_2")).Concat(Live("ShotDelete"))) Object.Destroy(b);
				Engine.Step();
			}
			Assert.Single(Live("Boss_1_SP01"));
			Assert.Equal("0", Shown(canvas, "SpellTimer"));
			Frames(1);
			Assert.Empty(Live("Boss_1_SP01"));
			Assert.Equal(10, Live("DropItem1").Length);
			Assert.Equal(2, GlobalCS.BossAttackNumber);
			Assert.Single(Live("Boss_1_02"));
			Assert.Equal("", Shown(canvas, "SpellCardName"));
			Assert.Empty(Engine.Errors);
		}
		/// <summary>A stage-5 (or extra) boss form brought in as MainSTGStoryCS brings it, its frames run to its first active one.</summary>
		static void BringStage5Form<T>(GameObject prefab) where T : BossBase
		{
			prefab.AddComponent<Animator>();
			Placeholders(prefab.AddComponent<T>());
			Frames(1);
			Object.Instantiate(prefab, new Vector3(-3f, 5f, 0f), Quaternion.identity);
			// Its Start, then 251 frames of its entry timer.
			Frames(1 + 251);
		}

		[Fact]
		public void Stage5LastSpellFiresItsFirstShot170FramesIn()
		{
			BringStage5Form<Boss_05_SP06CS>(MainGame().GetComponent<MainSTGStoryCS>().Boss_SP5_06);

			Frames(169);
			Assert.Empty(Live("Enemy_Shot"));
			Frames(1);
			Assert.Equal(new Vector3(-3f, 3f, 0f), Assert.Single(Live("Enemy_Shot")).transform.position);
			Assert.Empty(Engine.Errors);
		}

		[Theory]
		[InlineData(1, 150, 5f)]
		[InlineData(3, 140, 8f)]
		public void Stage5FourthSpellAimsItsSideBulletsBesideTheAimedOne(int rank, int frame, float spread)
		{
			TitleCS.rankSelect = rank;
			BringStage5Form<Boss_05_SP04CS>(MainGame().GetComponent<MainSTGStoryCS>().Boss_SP5_04);

			// At rank 1 the aimed volley comes on the 150th active frame, its side bullets 5° either side;
			// at rank 3 on the 140th, 8° either side.
			Frames(frame - 1);
			var before = Engine.Objects.ToList();
			Engine.Step();
			GameObject[] volley = Engine.Objects.Except(before).ToArray();
			float centre = Assert.Single(volley, o => o.name == "Enemy_Shot_2(Clone)").transform.eulerAngles.z;
			Assert.Equal(new[] { -spread, spread }, volley.Where(o => o.name == "Enemy_Shot_3(Clone)")
				.Select(o => (float)System.Math.Round((o.transform.eulerAngles.z - centre + 540f) % 360f - 180f, 2)));
			Assert.Empty(Engine.Errors);
		}

		[Fact]
		public void ExtraFourthFormBurstsFiveShotsEachAtItsOwnAngle()
		{
			BringStage5Form<Boss_EX_04CS>(MainGame().GetComponent<MainSTGStoryCS>().Boss_EX_04);

			// Its count starts at 170 and the first burst of random shots comes at 25, the 145th active frame.
			Frames(144);
			Assert.Empty(Live("Enemy_Shot_2"));
			Frames(1);
			Assert.Equal(5, Live("Enemy_Shot_2").Select(o => o.transform.eulerAngles.z).Distinct().Count());
			Assert.Empty(Engine.Errors);
		}
	}
}
