using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Gmg01.Tests
{
	public class DialogueTests : GameTest
	{
		static string StoryText()
		{
			return Assert.Single(Live("CanvasSpeak")).transform.Find("StoryText").GetComponent<Text>().text;
		}

		[Fact]
		public void Stage1BossDialogueShowsEachLineAndEndsAfterTheLast()
		{
			var story = MainGame().GetComponent<MainStoryCS>();
			// The speech canvas prefab: SpeakCanvasCS and its StoryText child. Portraits, box and canvas
			// carry the SpekeTurn tag the story clears them by.
			Canvas canvas = story.CanvasSpeak;
			canvas.gameObject.AddComponent<SpeakCanvasCS>().canvas = canvas;
			GameObject storyText = Engine.Prefab("StoryText");
			storyText.AddComponent<Text>();
			storyText.transform.SetParent(canvas.transform);
			foreach (FieldInfo f in typeof(MainStoryCS).GetFields().Where(f => f.Name.StartsWith("n_GmOb_")))
				((GameObject)f.GetValue(story)).tag = "SpekeTurn";
			story.spekecube.tag = canvas.tag = "SpekeTurn";

			while (!GlobalCS.SpeakFlag) Engine.Step();
			Assert.Equal("麟「このあたりから妖気が溢れてくる感じがするんだけど…」", GlobalCS.SpeakContent);
			Frames(2);
			Assert.Equal(new Vector3(-6.6f, -3.2f, 0f), Assert.Single(Live("n_GmOb_01")).transform.position);
			Assert.Equal(new Vector3(-3.3f, -1.0f, 0f), Assert.Single(Live("n_GmOb_02")).transform.position);
			Assert.Single(Live("spekecube"));
			Assert.Equal(GlobalCS.SpeakContent, StoryText());

			// Held, the shot key moves on one line only; it has to be let go and pressed again.
			Input.Hold(KeyCode.Z);
			Frames(40);
			Input.Release(KeyCode.Z);
			Frames(1);
			Assert.Equal("玄爺「麟殿！あそこです！」", GlobalCS.SpeakContent);
			Press(KeyCode.Z, 15);
			Assert.Equal("麟「あれは…戦車？」", GlobalCS.SpeakContent);
			Assert.Equal(GlobalCS.SpeakContent, StoryText());

			int presses = 0;
			while (GlobalCS.SpeakFlag && presses++ < 20) Press(KeyCode.Z, 15);
			Assert.Equal(11, presses);
			Assert.Equal("里香「いくなのです！！」", GlobalCS.SpeakContent);
			Assert.DoesNotContain(Engine.Objects, o => o.tag == "SpekeTurn");
			Assert.Empty(Engine.Errors);
		}
	}
}
