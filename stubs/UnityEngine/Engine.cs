// Stand-in for Unity's API (the player loop, SceneManager, Time, Application, Debug, Resources): not
// Unity, only what the game's scripts call, plus Engine, the members a host or a test drives it with.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>The host's side of the stand-in: the current scene, one frame, and a reset.</summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		internal static string pendingScene;

		/// <summary>Builds the named scene when the scripts load it; set by the host.</summary>
		public static Action<string> SceneBuilder;

		/// <summary>The exceptions that scripts threw, in order.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		/// <summary>True once a script has called Application.Quit.</summary>
		public static bool QuitRequested { get; internal set; }

		/// <summary>The live objects of the scene, in creation order.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }

		/// <summary>An object outside the scene, as a prefab or an asset is: Instantiate copies it into the scene.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		/// <summary>Empties the scene and sets input, time and the scene name back to their start.</summary>
		public static void Reset(string sceneName = "")
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			doomed.Clear();
			Errors.Clear();
			pendingScene = null;
			QuitRequested = false;
			SceneManager.active = new Scene(sceneName);
			Input.Reset();
			Resources.cache.Clear();
			Time.time = 0;
			Time.timeScale = 1;
		}

		/// <summary>
		/// One frame: Start (once) and Update of each live, active behaviour in creation order, then the
		/// coroutines, then the destroys that are due, then a scene load that a script asked for.
		/// </summary>
		public static void Step()
		{
			Input.NextFrame();
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.destroyed || !b.enabled || !b.gameObject.activeInHierarchy) continue;
				if (!b.started)
				{
					b.started = true;
					Run(() => b.Call("Start"));
				}
				if (!b.destroyed) Run(() => b.Call("Update"));
			}
			foreach (Coroutine c in coroutines.ToArray())
			{
				bool going = false;
				// A yielded WWW is already done, so each coroutine just runs on to its next yield.
				if (!c.owner.destroyed) Run(() => going = c.routine.MoveNext());
				if (!going) coroutines.Remove(c);
			}
			Time.time += Time.deltaTime;
			foreach (var d in doomed.ToArray())
			{
				if (d.Value > Time.time) continue;
				doomed.Remove(d);
				Remove(d.Key);
			}
			if (pendingScene != null) LoadPending();
		}

		/// <summary>As Unity does, an exception in a script is logged (and kept in Errors) and the frame goes on.</summary>
		static void Run(Action call)
		{
			try { call(); }
			catch (Exception e)
			{
				Errors.Add(e);
				Console.Error.WriteLine(e);
			}
		}

		internal static void ScheduleDestroy(Object obj, float when)
		{
			doomed.Add(new KeyValuePair<Object, float>(obj, when));
		}

		static void Remove(Object obj)
		{
			var go = obj as GameObject;
			if (go == null)
			{
				obj.destroyed = true;
				return;
			}
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			foreach (Component c in go.components) c.destroyed = true;
			go.destroyed = true;
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			objects.Remove(go);
			behaviours.RemoveAll(b => ReferenceEquals(b.gameObject, go));
		}

		static void LoadPending()
		{
			string name = pendingScene;
			pendingScene = null;
			foreach (GameObject o in objects.ToArray())
				if (!o.destroyed && o.transform.parent == null && !o.kept) Remove(o);
			doomed.Clear();
			SceneManager.active = new Scene(name);
			if (SceneBuilder != null) SceneBuilder(name);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		public static float time { get; internal set; }

		/// <summary>A frame at 60 frames a second, scaled by timeScale.</summary>
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public static class Application
	{
		public static int targetFrameRate = -1;

		public static void Quit() { Engine.QuitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		/// <summary>The art and prefabs are not shipped: a blank placeholder named after the path's last part.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			Object asset;
			if (cache.TryGetValue(path, out asset)) return asset;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (systemTypeInstance == typeof(AudioClip)) asset = new AudioClip { name = name };
			else asset = Engine.Prefab(name);
			cache[path] = asset;
			return asset;
		}

		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

		public static object UnloadUnusedAssets() { return null; }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; private set; }

		public Scene(string name) : this() { this.name = name; }
	}

	public static class SceneManager
	{
		public static Scene active = new Scene("");

		public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }

		public static Scene GetActiveScene() { return active; }
	}
}
