/*
 * Checks how the hit flash grows and fades each frame and when it is removed.
 */
using UnityEngine;
using Xunit;

namespace Gmg01.Tests
{
	public class HitEffectTests : GameTest
	{
		[Fact]
		public void FlashGrowsAndFadesForNineFramesThenGoes()
		{
			GameObject prefab = Engine.Prefab("Hiteffect");
			prefab.AddComponent<SpriteRenderer>();
			prefab.AddComponent<HiteffectCS>();
			GameObject flash = Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);

			Frames(1);
			Assert.Equal(2f, flash.transform.localScale.x);
			Assert.Equal(0.9f, flash.GetComponent<SpriteRenderer>().color.a, 4);
			// Frame 1 gives scale 2 and alpha 0.9, and frame 9 gives scale 18 and alpha 0.1; the
			// tenth frame removes the flash.
			Frames(8);
			Assert.True(flash != null);
			Assert.Equal(18f, flash.transform.localScale.x);
			Assert.Equal(0.1f, flash.GetComponent<SpriteRenderer>().color.a, 4);
			Frames(1);
			Assert.True(flash == null);
		}
	}
}
