/*
 * Drives the game's scripts headlessly: Main picks the start scene, registers Build as the
 * engine's scene builder, then advances frames through Engine.Step following the key list. Build
 * gives each scene one root object holding its mapped scripts, with their null public fields
 * filled by Placeholder. A scene change is noticed by comparing the active scene's name after each
 * step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Does Unity's part for the game's scripts: builds a scene, runs frames holding the given keys,
/// builds each scene the scripts load, and prints what happened.
/// Usage: GameHost [SCENE] [KEYS], KEYS a comma list of KeyCode names and waits (Z,DownArrow,wait600).
/// </summary>
static class Program
{
	const string BootScene = "Boot";
	const int FrameLimit = 3600;
	const int KeyGap = 12;

	// The controller scripts each scene holds on its root object.
	static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
	{
		{ BootScene, new[] { typeof(CreditCS) } },
		{ "Title", new[] { typeof(TitleCS), typeof(Select_objCS) } },
		{ "PlayerSelect", new[] { typeof(PlayerSelectCS) } },
		{ "MainGame", new[] { typeof(GlobalCS), typeof(MainSTGStoryCS), typeof(MainStoryCS), typeof(CanvasConfig), typeof(AudioSource), typeof(StageBGMCS) } },
		{ "Replay", new[] { typeof(replayStart_CanvasCS) } },
		{ "Score", new[] { typeof(ScoreCanvasCS) } },
		{ "Option", new[] { typeof(OptionCanvasCS) } },
		{ "ClearStory", new[] { typeof(CanvasEndstory) } },
		{ "EndCredit", new[] { typeof(EndCreditCS) } },
		{ "EndResult", new[] { typeof(EndResultCS) } },
	};

	static int Main(string[] args)
	{
		string scene = args.Length > 0 ? args[0] : BootScene;
		if (!Scenes.ContainsKey(scene))
		{
			Console.Error.WriteLine("unknown scene " + scene + "; known: " + string.Join(", ", Scenes.Keys));
			// Exit code 2 marks an unknown scene; a normal run returns 0.
			return 2;
		}
		var keys = args.Length > 1 ? args[1].Split(',') : new string[0];

		Engine.Reset(scene);
		Engine.SceneBuilder = Build;
		Build(scene);
		Console.WriteLine("frame 0: scene " + scene);

		int frame = 0;
		string shown = scene;
		// Every frame goes through this closure so the frame count and scene-change report stay in
		// step.
		Action step = () =>
		{
			Engine.Step();
			frame++;
			if (SceneManager.GetActiveScene().name != shown)
			{
				shown = SceneManager.GetActiveScene().name;
				Console.WriteLine("frame " + frame + ": scene " + shown);
			}
		};
		foreach (string key in keys)
		{
			if (Engine.QuitRequested) break;
			if (key.StartsWith("wait"))
			{
				// "wait600" gives Substring(4) = "600", so 600 frames, cut short if a quit is
				// requested.
				for (int i = int.Parse(key.Substring(4)); i > 0 && !Engine.QuitRequested; i--) step();
				continue;
			}
			var code = (KeyCode)Enum.Parse(typeof(KeyCode), key);
			// A key is held for exactly one frame, then KeyGap frames pass, so each key costs 13
			// frames.
			Input.Hold(code);
			step();
			Input.Release(code);
			for (int i = 0; i < KeyGap && !Engine.QuitRequested; i++) step();
		}
		if (keys.Length == 0)
			while (frame < FrameLimit && !Engine.QuitRequested) step();
		if (Engine.QuitRequested) Console.WriteLine("frame " + frame + ": quit");

		Console.WriteLine("live objects:");
		foreach (var g in Engine.Objects.GroupBy(o => o.name))
			Console.WriteLine("  " + g.Key + " x" + g.Count());
		return 0;
	}

	/// <summary>One root object with the scene's scripts, their empty public fields given blank placeholders.</summary>
	static void Build(string scene)
	{
		Type[] scripts;
		if (!Scenes.TryGetValue(scene, out scripts)) return;
		var root = new GameObject(scene);
		// Activation waits until the fields are filled, so code that runs on activation sees the
		// placeholders, not nulls.
		root.SetActive(false);
		foreach (Type t in scripts)
		{
			Component c = root.AddComponent(t);
			foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.GetValue(c) == null) f.SetValue(c, Placeholder(f));
		}
		if (scene == "MainGame") new GameObject("DummyObj").tag = "DummyObj";
		root.SetActive(true);
	}

	static object Placeholder(FieldInfo f)
	{
		if (f.FieldType == typeof(GameObject)) return Engine.Prefab(f.Name);
		if (typeof(Component).IsAssignableFrom(f.FieldType)) return Engine.Prefab(f.Name).AddComponent(f.FieldType);
		if (f.FieldType == typeof(AudioClip)) return new AudioClip { name = f.Name };
		// Other field types stay null.
		return null;
	}
}
