// Stand-in for Unity's API (UnityEngine.UI, UnityEngine.Audio): not Unity, only what the game's scripts call.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
		public int fontSize = 14;
		public Color color = Color.white;
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixer : Object { }
}
