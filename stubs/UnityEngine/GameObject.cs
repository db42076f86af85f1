// Stand-in for Unity's API (GameObject, Component, Behaviour, MonoBehaviour): not Unity, only what the
// game's scripts call, plus SendMessage, which the host uses to deliver trigger messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		internal bool inScene;
		public string tag = "Untagged";
		public bool activeSelf = true;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			Attach(new Transform(), false);
			if (inScene) Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public GameObject gameObject { get { return this; } }

		internal bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Only the flag changes, plus Awake for behaviours not yet woken. This stub calls no
		/// OnEnable or OnDisable, unlike Unity, which does.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value) Awaken();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			Attach(c, true);
			return c;
		}

		internal void Attach(Component c, bool awake)
		{
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && inScene) Engine.behaviours.Add((MonoBehaviour)c);
			if (awake) Awaken();
		}

		/// <summary>Runs Awake once on each behaviour of this object and its children that is active.</summary>
		internal void Awaken()
		{
			if (!inScene || !activeInHierarchy) return;
			foreach (Component c in components.ToArray())
			{
				var b = c as MonoBehaviour;
				if (b != null && !b.awoken)
				{
					b.awoken = true;
					b.Call("Awake");
				}
			}
			foreach (Transform child in transform.children.ToArray()) child.gameObject.Awaken();
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		/// <summary>Calls the named method on every behaviour of this object that has it.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
				b.Call(methodName, value);
		}

		static IEnumerable<GameObject> Live()
		{
			return Engine.objects.Where(o => !o.destroyed && o.activeInHierarchy);
		}

		/// <summary>
		/// Only an exact name matches in this stub. Unity also treats a name containing a slash as
		/// a path down the hierarchy.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Live().FirstOrDefault(o => o.name == name);
		}

		/// <summary>
		/// A tag that is not defined gives an empty array here, and null in FindGameObjectWithTag,
		/// unlike Unity, which throws for an undefined tag.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Live().Where(o => o.tag == tag).ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Live().FirstOrDefault(o => o.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Coroutine
	{
		internal readonly IEnumerator routine;
		internal readonly MonoBehaviour owner;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		/// <summary>Finds a message method by name, private or not, in the script or its base classes, as Unity does.</summary>
		internal object Call(string methodName, params object[] args)
		{
			string key = GetType().FullName + "." + methodName + "/" + args.Length;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
				methods[key] = m;
			}
			if (m == null) return null;
			try { return m.Invoke(this, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine(this, routine);
			if (routine.MoveNext()) Engine.coroutines.Add(c);
			return c;
		}
	}
}
