using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game's scripts share statics and the working folder: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gmg01.Tests
{
	/// <summary>
	/// Each test runs in its own empty working folder, with an empty scene, no keys held and the
	/// game's statics back at their start values.
	/// </summary>
	public abstract class GameTest : IDisposable
	{
		readonly string previousDirectory = Directory.GetCurrentDirectory();
		protected readonly string Dir = Path.Combine(Path.GetTempPath(), "gmg01-" + Guid.NewGuid().ToString("N"));

		protected GameTest()
		{
			Directory.CreateDirectory(Dir);
			Directory.SetCurrentDirectory(Dir);
			Engine.Reset();
			Engine.SceneBuilder = null;
			ResetStatics();
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(previousDirectory);
			Directory.Delete(Dir, true);
		}

		/// <summary>Sets every static field of the game's scripts to its default, then runs their initialisers again.</summary>
		static void ResetStatics()
		{
			foreach (Type t in typeof(TitleCS).Assembly.GetTypes())
			{
				if (t.ContainsGenericParameters) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, null);
				if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
			}
		}

		/// <summary>Copies the shipped bank.unit and data.unit into the working folder.</summary>
		protected void CopyShippedData()
		{
			foreach (string name in new[] { "bank.unit", "data.unit" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(Dir, name));
		}

		/// <summary>
		/// The MainGame scene as GameHost builds it, with GlobalCS alone on its root: the DummyObj-tagged
		/// parent, every prefab field a blank placeholder, and the ship prefab (tagged Player_Rin, with the
		/// given components) for both ships. Runs one frame: GlobalCS starts and spawns the ship.
		/// </summary>
		protected static void StartStage(params Type[] shipComponents)
		{
			new GameObject("DummyObj").tag = "DummyObj";
			GameObject ship = Engine.Prefab("Player_Rin");
			ship.tag = "Player_Rin";
			foreach (Type t in shipComponents) ship.AddComponent(t);
			var root = new GameObject("MainGame");
			root.SetActive(false);
			var global = Placeholders(root.AddComponent<GlobalCS>());
			global.Player_Rin = global.Player_Rin_2 = ship;
			root.SetActive(true);
			Engine.Step();
		}

		/// <summary>
		/// The MainGame scene as GameHost builds it: its root with the scene's scripts, their empty public
		/// fields given blank placeholders, the DummyObj-tagged parent and the shipped data. Its first frame
		/// is not yet run, so a test can still set the scripts' fields.
		/// </summary>
		protected GameObject MainGame()
		{
			CopyShippedData();
			var root = new GameObject("MainGame");
			root.SetActive(false);
			foreach (Type t in new[] { typeof(GlobalCS), typeof(MainSTGStoryCS), typeof(MainStoryCS), typeof(CanvasConfig), typeof(AudioSource), typeof(StageBGMCS) })
				Placeholders(root.AddComponent(t));
			new GameObject("DummyObj").tag = "DummyObj";
			root.SetActive(true);
			return root;
		}

		/// <summary>Gives each empty public GameObject, component or clip field a blank placeholder named after the field.</summary>
		protected static T Placeholders<T>(T script) where T : Component
		{
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (f.GetValue(script) != null) continue;
				if (f.FieldType == typeof(GameObject)) f.SetValue(script, Engine.Prefab(f.Name));
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(script, Engine.Prefab(f.Name).AddComponent(f.FieldType));
				else if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
			}
			return script;
		}

		/// <summary>The live copies the scripts have made of the named prefab.</summary>
		protected static GameObject[] Live(string prefab)
		{
			return Engine.Objects.Where(o => o.name == prefab + "(Clone)").ToArray();
		}

		protected static void Frames(int count)
		{
			for (int i = 0; i < count; i++) Engine.Step();
		}

		/// <summary>Holds the key for one frame, then leaves it up for the given frames.</summary>
		protected static void Press(KeyCode key, int framesAfter = 12)
		{
			Input.Hold(key);
			Engine.Step();
			Input.Release(key);
			Frames(framesAfter);
		}

		/// <summary>The cells of the 13 x 5 letter grid of the name entry screens, as the prefabs name their Texts.</summary>
		protected static readonly string[] LetterGrid =
			"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789".Select(c => c.ToString())
				.Concat(new[] { "spe", "del", "end" }).ToArray();

		/// <summary>Types AB on the name entry's letter grid, then chooses END (up from A, then left twice).</summary>
		protected static void TypeABAndEnd()
		{
			Press(KeyCode.Z);          // A
			Press(KeyCode.RightArrow);
			Press(KeyCode.Z);          // B
			Press(KeyCode.UpArrow);
			Press(KeyCode.LeftArrow);
			Press(KeyCode.LeftArrow);
			Press(KeyCode.Z);          // END
		}

		/// <summary>A canvas with a child Text for each name, in the scene or, as a prefab, outside it.</summary>
		protected static Canvas TextCanvas(string name, bool prefab, params string[] texts)
		{
			Func<string, GameObject> make = n => prefab ? Engine.Prefab(n) : new GameObject(n);
			GameObject root = make(name);
			foreach (string t in texts)
			{
				GameObject child = make(t);
				child.AddComponent<Text>();
				child.transform.SetParent(root.transform, false);
			}
			return root.AddComponent<Canvas>();
		}

		protected static Text TextOf(Canvas canvas, string child)
		{
			return canvas.transform.Find(child).GetComponent<Text>();
		}
	}
}
