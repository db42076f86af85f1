/*
 * Drops each pickup item near the ship that StartStage made and checks its rise, its fall and the
 * GlobalCS or CanvasConfig gain it gives. It then checks that dialogue, or the ship moving above
 * the item line, draws items in. Drop builds the item prefab and its score label prefab;
 * RisesFallsAndIsPickedUp runs one item through its whole life.
 */
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class ItemTests : GameTest
	{
		/// <summary>An item as its prefab holds it (the script, and the score label it spawns on pickup), dropped at the given place.</summary>
		static GameObject Drop<TItem, TLabel>(float x, float y) where TItem : Component where TLabel : Component
		{
			GameObject label = Engine.Prefab("ScoreTextObj");
			label.AddComponent<TextMesh>();
			label.AddComponent<TLabel>();
			GameObject prefab = Engine.Prefab(typeof(TItem).Name);
			// TItem needs a public field named ScoreTextObj; otherwise GetField returns null and
			// SetValue throws.
			typeof(TItem).GetField("ScoreTextObj").SetValue(prefab.AddComponent<TItem>(), label);
			return Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity);
		}

		/// <summary>Drops the item 2 above the ship: it rises 1.2, falls onto the ship and is picked up.</summary>
		static void RisesFallsAndIsPickedUp<TItem, TLabel>() where TItem : Component where TLabel : Component
		{
			GameObject item = Drop<TItem, TLabel>(-3, -3);
			Frames(31);
			// Starting from y -3, the item has risen 1.2 to -1.8 after 31 frames; ten frames later
			// it falls 0.05 a frame.
			Assert.Equal(-1.8f, item.transform.position.y, 2);
			Frames(10);
			float falling = item.transform.position.y;
			Frames(10);
			Assert.Equal(falling - 10 * 0.05f, item.transform.position.y, 3);
			Frames(30);
			Assert.True(item == null);
		}

		[Fact]
		public void EachItemRisesFallsAndGivesItsGainWhenItTouchesTheShip()
		{
			StartStage();

			// The gains build on one another because statics are reset only between tests, so BigP
			// takes power from 1 to 11.
			RisesFallsAndIsPickedUp<item_PCS, itemTextObj_PCS>();
			Assert.Equal(1, GlobalCS.ItemPowerFlag);
			RisesFallsAndIsPickedUp<item_BigPCS, itemTextObj_BigPCS>();
			Assert.Equal(11, GlobalCS.ItemPowerFlag);
			RisesFallsAndIsPickedUp<item_BombCS, itemTextObj_BombCS>();
			Assert.Equal(3 + 1, GlobalCS.PlayerBombNum);
			RisesFallsAndIsPickedUp<Item_1UPCS, itemTextObj_upCS>();
			Assert.Equal(2 + 1, GlobalCS.PlayerLifeNum);
			int score = GlobalCS.ItemScoreFlag;
			RisesFallsAndIsPickedUp<item_tenCS, itemTextObj_tenCS>();
			Assert.Equal(1, CanvasConfig.SUMPointScore);
			Assert.Equal(score + 100 * 1 + 10, GlobalCS.ItemScoreFlag);
		}

		[Fact]
		public void ItemsFlyToTheShipDuringDialogueOrAboveTheItemLine()
		{
			StartStage(typeof(Animator), typeof(SpriteRenderer), typeof(Player_01CS));
			Frames(1);

			GameObject item = Drop<item_PCS, itemTextObj_PCS>(1, 0);
			GlobalCS.SpeakFlag = true;
			Frames(40);
			Assert.True(item == null);
			Assert.Equal(1, GlobalCS.ItemPowerFlag);

			GlobalCS.SpeakFlag = false;
			item = Drop<item_PCS, itemTextObj_PCS>(1, 0);
			// Holding Up moves the ship, since StartStage gave it Player_01CS, until ItemLineFlag
			// is set.
			Input.Hold(KeyCode.UpArrow);
			Frames(60);
			Input.Release(KeyCode.UpArrow);
			Assert.True(GlobalCS.ItemLineFlag);
			Frames(40);
			Assert.True(item == null);
			Assert.Equal(2, GlobalCS.ItemPowerFlag);
		}
	}
}
