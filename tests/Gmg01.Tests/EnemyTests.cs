/*
 * Spawns the stage-1 enemy from a blank prefab with its shot and drop prefabs set. It checks the
 * enemy's dive and firing timing, the life that player shots take, and what it leaves when it is
 * killed or leaves the field. The tests count live objects by their (Clone) names to see what the
 * enemy has made.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class EnemyTests : GameTest
	{
		/// <summary>A stage-1 enemy as its prefab holds it, spawned as the stage does; one frame runs its Start.</summary>
		static EN_1_001CS SpawnEnemy(float x, float y)
		{
			GameObject prefab = Engine.Prefab("EN_1_001");
			prefab.AddComponent<Animator>();
			var enemy = prefab.AddComponent<EN_1_001CS>();
			enemy.Enemy_Shot_Effect = Engine.Prefab("ENShot_1_1");
			enemy.DropItem = Engine.Prefab("item_P");
			// Instantiating the component copies the whole prefab and returns the copy's
			// EN_1_001CS.
			enemy = Object.Instantiate(enemy, new Vector3(x, y, 0), Quaternion.identity);
			Frames(1);
			return enemy;
		}

		static int Count(string name) { return Engine.Objects.Count(o => o.name == name); }

		[Fact]
		public void EnemyDivesFiresOnItsRanksIntervalAndLeavesTheFieldWithoutADrop()
		{
			TitleCS.rankSelect = 4;
			StartStage();
			EN_1_001CS enemy = SpawnEnemy(0, 10);

			Frames(49);
			// The enemy falls 0.05 a frame, so after 49 frames y is 10 - 2.45 = 7.55. At rank 4
			// the first shot comes on the next frame and the second 35 frames after that.
			Assert.Equal(10f - 49 * 0.05f, enemy.transform.position.y, 2);
			Assert.Equal(0, Count("ENShot_1_1(Clone)"));
			Frames(1);
			Assert.Equal(1, Count("ENShot_1_1(Clone)"));
			Frames(34);
			Assert.Equal(1, Count("ENShot_1_1(Clone)"));
			Frames(1);
			Assert.Equal(2, Count("ENShot_1_1(Clone)"));

			Frames(300);
			Assert.True(enemy == null);
			Assert.Null(GlobalCS.GlobalUpDate_Enemy);
			Assert.Equal(0, Count("item_P(Clone)"));
		}

		[Fact]
		public void PlayerShotsCostItsLifeAndTheKillDropsItsItem()
		{
			StartStage();
			GameObject shotPrefab = Engine.Prefab("Shot");
			shotPrefab.tag = "PlayerShot";
			shotPrefab.AddComponent<Shot>();
			EN_1_001CS enemy = SpawnEnemy(0, 5);

			GameObject shot = Object.Instantiate(shotPrefab, new Vector3(0, 3.5f, 0), Quaternion.identity);
			Frames(2);
			Assert.Equal(20f, enemy.enemy_Life);
			Frames(1);
			Assert.Equal(20f - 10, enemy.enemy_Life);
			Assert.Equal(0f, shot.transform.localScale.z);
			Frames(1);
			Assert.True(shot == null);

			// Each shot starts one unit below the enemy. At 10 per hit, the 10 life left after the
			// first hit needs one more hit, and the cap of ten shots bounds the loop.
			for (int i = 0; i < 10 && enemy != null; i++)
			{
				Object.Instantiate(shotPrefab, enemy.transform.position - new Vector3(0, 1, 0), Quaternion.identity);
				Frames(4);
			}
			Assert.True(enemy == null);
			Assert.Equal(1, Count("item_P(Clone)"));
			Assert.Equal(1, Count("DeleteEffect(Clone)"));
		}

		[Fact]
		public void AShotHitsAnEnemyInsideItsBoxBesideItsCentre()
		{
			StartStage();
			EN_1_001CS enemy = SpawnEnemy(0, 5);
			// A shot that stays where it is put, the enemy one unit left of its centre.
			new GameObject("Shot") { tag = "PlayerShot" }.transform.position = enemy.transform.position + new Vector3(1, 0, 0);
			Frames(1);
			Assert.Equal(20f - 10, enemy.enemy_Life);
		}
	}
}
