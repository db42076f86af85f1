/*
 * Checks the ship scripts' movement, shots, bombs, hits and game over. Each test passes StartStage
 * the components its ship needs, then holds or presses keys and steps frames. The results are read
 * from the ship's transform, from counts of spawned clones, and from GlobalCS flags and counters.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class ShipTests : GameTest
	{
		/// <summary>
		/// These are the components for the first ship. The second-ship test passes its own list
		/// with Player_02CS.
		/// </summary>
		static readonly Type[] Ship01 = { typeof(Animator), typeof(SpriteRenderer), typeof(Player_01CS) };

		static GameObject Ship() { return GameObject.FindGameObjectWithTag("Player_Rin"); }

		static int Count(string name) { return Engine.Objects.Count(o => o.name == name); }

		[Fact]
		public void ArrowsMoveTheShipShiftSlowsItAndTheFieldStopsIt()
		{
			StartStage(Ship01);
			Frames(1);

			Input.Hold(KeyCode.RightArrow);
			Frames(10);
			// The ship starts at x = -3 and moves 0.12 per frame, so ten frames end at -1.8.
			Assert.Equal(-3f + 10 * 0.12f, Ship().transform.position.x, 2);
			Input.Hold(KeyCode.LeftShift);
			Frames(10);
			// With Shift held the step drops to 0.04, so ten more frames reach -1.4.
			Assert.Equal(-1.8f + 10 * 0.04f, Ship().transform.position.x, 2);
			Assert.Equal(Ship().transform.position.x, GlobalCS.Player_x);
			Input.Release(KeyCode.LeftShift);
			Input.Release(KeyCode.RightArrow);

			Input.Hold(KeyCode.DownArrow);
			Frames(100);
			// A hundred frames of down would carry the ship far past the field, but it stops no
			// more than one 0.12 step beyond -6.5.
			Assert.InRange(Ship().transform.position.y, -6.5f - 0.12f, -6.5f);
			Assert.Equal(Ship().transform.position.y, GlobalCS.Player_y);
		}

		[Fact]
		public void HoldingZFiresTheShotEveryOtherFrame()
		{
			StartStage(Ship01);
			Frames(1);

			Input.Hold(KeyCode.Z);
			Frames(5);

			// With Z held for five frames, shots on every other frame give three.
			Assert.Equal(3, Count("Shot(Clone)"));
			// The first shot appears 0.8 above the ship's starting point (-3, -5).
			Assert.Equal(new Vector3(-3f, -5f + 0.8f, 0), Engine.Objects.First(o => o.name == "Shot(Clone)").transform.position);
		}

		[Fact]
		public void XDropsABombWhileBombsAreLeftAndMakesTheShipInvincible()
		{
			StartStage(Ship01);
			// After 241 frames the invincible flag is down, so the bomb's effect on it can be
			// seen.
			Frames(241);
			Assert.False(GlobalCS.Player_Invincible_Flag);

			Press(KeyCode.X, 0);
			Assert.Equal(1, Count("Bomb(Clone)"));
			Assert.Equal(1, Count("InvincibleZone(Clone)"));
			Assert.Equal(2, GlobalCS.PlayerBombNum);
			Assert.True(GlobalCS.Player_Invincible_Flag);

			// There are three more presses, 75 frames apart. Two of them spend the remaining bombs
			// and the third finds none, so only three bombs ever exist.
			for (int i = 0; i < 3; i++)
			{
				Frames(75);
				Press(KeyCode.X, 0);
			}
			Assert.Equal(3, Count("Bomb(Clone)"));
			Assert.Equal(0, GlobalCS.PlayerBombNum);
		}

		[Fact]
		public void AHitCostsALifeTenFramesLaterUnlessABombComesFirst()
		{
			StartStage(Ship01);
			Frames(241);
			// Clearing NotHitFlag stands for a hit. The bomb five frames later comes in time, and
			// no life is lost.
			GlobalCS.NotHitFlag = false;
			Frames(5);
			Press(KeyCode.X, 20);
			Assert.True(GlobalCS.PlayerLifeFlag);
			Assert.Equal(2, GlobalCS.PlayerLifeNum);

			Frames(240);
			GameObject ship = Ship();
			GlobalCS.NotHitFlag = false;
			Frames(9);
			Assert.True(ship != null);
			// The hit costs the ship on its tenth frame. One frame later a new ship stands at
			// (-2.73, -8.52) with one life fewer.
			Frames(1);
			Assert.True(ship == null);
			Assert.False(GlobalCS.PlayerLifeFlag);
			Assert.Equal(1, Count("Hiteffect(Clone)"));

			Frames(1);
			Assert.True(GlobalCS.PlayerLifeFlag);
			Assert.Equal(1, GlobalCS.PlayerLifeNum);
			Assert.Equal(new Vector3(-2.73f, -8.52f, 0), Ship().transform.position);
		}

		[Fact]
		public void LosingTheLastShipTakesTheGameOverPath()
		{
			StartStage(Ship01);
			// Three unanswered hits take lives 2, 1 and 0, and the last one leaves no ship.
			for (int lives = 2; lives >= 0; lives--)
			{
				Frames(241);
				Assert.Equal(lives, GlobalCS.PlayerLifeNum);
				GlobalCS.NotHitFlag = false;
				Frames(11);
			}
			Assert.Null(Ship());
			Assert.False(GlobalCS.PauseFlag);

			// Game over pauses the game and spawns the replay save prompt only after 90 more
			// frames.
			Frames(90);
			Assert.Null(Ship());
			Assert.True(GlobalCS.PauseFlag);
			Assert.Equal(1, Count("repSelectCanvas(Clone)"));
		}

		[Fact]
		public void SecondShipsBombFollowsTheShipAndComesBackAfterAPause()
		{
			TitleCS.PlayerSelectNum = 1;
			// Bomb_2 is given the Bomb tag and Bomb_2CS so that FindGameObjectWithTag finds the
			// spawned bomb.
			var bombPrefab = (GameObject)Resources.Load("Player/Bomb/Bomb_2", typeof(GameObject));
			bombPrefab.tag = "Bomb";
			bombPrefab.AddComponent<Bomb_2CS>();
			new GameObject("Particle System").AddComponent<ParticleSystem>();
			StartStage(typeof(Animator), typeof(SpriteRenderer), typeof(Player_02CS));
			Frames(80);

			Press(KeyCode.X, 1);
			Input.Hold(KeyCode.RightArrow);
			Frames(5);
			Input.Release(KeyCode.RightArrow);
			Frames(1);
			GameObject bomb = GameObject.FindGameObjectWithTag("Bomb");
			// The second ship moves 0.16 per frame, so five frames take it from -3 to -2.2, and
			// its bomb stays 1 above it.
			Assert.Equal(-3f + 5 * 0.16f, GlobalCS.Player_x, 2);
			Assert.Equal(new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 1f, 0), bomb.transform.position);

			// C pauses the game and parks the bomb at x = -50. Z ends the pause and puts the bomb
			// back above the ship.
			Press(KeyCode.C, 1);
			Assert.True(GlobalCS.PauseFlag);
			Assert.Equal(-50f, bomb.transform.position.x);
			Frames(25);
			Press(KeyCode.Z, 0);
			Assert.False(GlobalCS.PauseFlag);
			Assert.Equal(new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 1f, 0), bomb.transform.position);
		}
	}
}
