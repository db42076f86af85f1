// Stand-in for Unity's API (audio, renderers, Animator, TextMesh, ParticleSystem, Canvas, Collider2D, WWW):
// not Unity, only what the game's scripts call. They keep what is set; nothing is drawn or played aloud.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		AudioClip current;
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		/// <summary>Setting a clip stops the one playing, as in Unity.</summary>
		public AudioClip clip
		{
			get { return current; }
			set { current = value; isPlaying = false; }
		}

		public void Play() { isPlaying = clip != null; }

		public void Stop() { isPlaying = false; }

		public void PlayOneShot(AudioClip clip) { }
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class MeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public class TextMesh : Component
	{
		public string text;
		public Color color = Color.white;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class Canvas : Behaviour { }

	public class Collider2D : Behaviour { }

	/// <summary>Reads a local file: the request is done as soon as it is made.</summary>
	public class WWW
	{
		readonly string path;

		public string error { get; private set; }

		public WWW(string url)
		{
			path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
			if (!File.Exists(path)) error = "Couldn't open file " + path;
		}

		/// <summary>A clip named after the file, as the game reads BGM files.</summary>
		public AudioClip GetAudioClip()
		{
			return new AudioClip { name = Path.GetFileNameWithoutExtension(path.Replace('\\', '/')) };
		}
	}
}
