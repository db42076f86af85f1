/*
 * Checks a stage-1 enemy bullet against the ship, a graze object, a bomb and dialogue, and also
 * checks an aimed laser's lifetime. Each bullet is a copy of a blank prefab given ENShot_1_1CS,
 * made after StartStage has set up GlobalCS and the ship. The tests read GlobalCS statics to see
 * the bullet's effects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class EnemyBulletTests : GameTest
	{
		/// <summary>A stage-1 bullet as its prefab holds it, fired at the given place; one frame runs its Start.</summary>
		static GameObject Fire(float x, float y)
		{
			GameObject prefab = Engine.Prefab("ENShot_1_1");
			// The script goes on the prefab before Instantiate, so the copy carries it.
			prefab.AddComponent<ENShot_1_1CS>();
			GameObject bullet = Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity);
			Frames(1);
			return bullet;
		}

		[Fact]
		public void BulletTouchingTheShipHitsItAndIsSpent()
		{
			TitleCS.rankSelect = 4;
			StartStage();
			GlobalCS.Player_Invincible_Flag = false;
			GameObject bullet = Fire(-3, -4);

			// NotHitFlag stays true for twelve frames after Fire and turns false on the
			// thirteenth, the same frame the bullet is gone.
			Frames(12);
			Assert.True(GlobalCS.NotHitFlag);
			Assert.True(bullet != null);
			Frames(1);
			Assert.False(GlobalCS.NotHitFlag);
			Assert.True(bullet == null);
			Assert.Null(GlobalCS.GlobalUpDate_Enemy_Shot);
		}

		[Fact]
		public void BulletPassingByGrazesOnceAndIsRemovedOffTheField()
		{
			StartStage();
			var glaze = new GameObject("Glaze");
			glaze.tag = "Glaze";
			glaze.AddComponent<Glaze>();
			GameObject bullet = Fire(-2.5f, 0);

			Frames(60);
			Assert.Equal(1, GlobalCS.Glaze_Score);
			Assert.True(bullet == null);
			Assert.Null(GlobalCS.GlobalUpDate_Enemy_Shot);
		}

		[Fact]
		public void BombOrDialogueTurnsBulletsIntoStarsWorthTheGrazeBonus()
		{
			StartStage();
			((GameObject)Resources.Load("Item/item_star", typeof(GameObject))).AddComponent<item_starCS>();
			CanvasConfig.glazeScore = 3;
			var bomb = new GameObject("Bomb");
			bomb.tag = "Bomb";
			bomb.transform.position = new Vector3(0, -4, 0);

			GameObject first = Fire(0, 3);
			Frames(1);
			Assert.True(first == null);
			Assert.Equal(1, Engine.Objects.Count(o => o.name == "item_star(Clone)"));
			Object.Destroy(bomb);

			// With the bomb destroyed, this higher bullet survives a frame, which shows the bomb
			// changed the first one; setting SpeakFlag then changes this one.
			GameObject second = Fire(0, 8);
			Frames(1);
			Assert.True(second != null);
			GlobalCS.SpeakFlag = true;
			Frames(1);
			Assert.True(second == null);
			Assert.Equal(2, Engine.Objects.Count(o => o.name == "item_star(Clone)"));

			Frames(100);
			Assert.Equal(0, Engine.Objects.Count(o => o.name == "item_star(Clone)"));
			// Each star pays 10 times glazeScore plus 10: with glazeScore 3 that is 40, and two
			// stars give 80.
			Assert.Equal(2 * (10 * 3 + 10), GlobalCS.ItemStarScoreFlag);
		}

		[Fact]
		public void AimedLaserGoesThirtyFramesAfterItsTimerRunsOut()
		{
			var laser = new GameObject("Laser");
			laser.AddComponent<SpriteRenderer>();
			laser.AddComponent<enemy_Shot_014CS>();
			Frames(150);
			Assert.True(laser != null);
			Frames(1);
			Assert.True(laser == null);
		}
	}
}
