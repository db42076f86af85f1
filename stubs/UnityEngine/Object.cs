// Stand-in for Unity's API (UnityEngine.Object): not Unity, only what the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return o != null; }

		public override bool Equals(object other) { return other is Object ? this == (Object)other : other == null && destroyed; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name; }

		/// <summary>Copies the object with its children and components, as a new root at the given place.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			Object o = original;
			GameObject source = o is Component ? ((Component)o).gameObject : (GameObject)o;
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, null, map);
			foreach (var pair in map)
				if (pair.Key is Component) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.Awaken();
			return (T)map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(parent != null ? source.name : source.name + "(Clone)");
			copy.tag = source.tag;
			copy.activeSelf = source.activeSelf;
			map[source] = copy;
			map[source.transform] = copy.transform;
			if (parent != null) copy.transform.SetParent(parent, false);
			foreach (Component c in source.components)
			{
				if (c is Transform) continue;
				var nc = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(nc, false);
				map[c] = nc;
			}
			foreach (Transform child in source.transform.children.ToArray())
				CopyTree(child.gameObject, copy.transform, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			bool engineType = from.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!engineType && !f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
					if (f.IsNotSerialized || f.IsInitOnly) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (!ReferenceEquals(o, null) && map.ContainsKey(o)) return map[o];
			Array a = value as Array;
			if (a != null && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
			{
				Array na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) na.SetValue(Remap(a.GetValue(i), map), i);
				return na;
			}
			// A value that is not an engine object, such as a list or an array of plain values, is
			// shared by the copy rather than copied. Unity instead clones serialized data on
			// Instantiate.
			return value;
		}

		/// <summary>Marks the object for removal at the end of the frame, or after t seconds.</summary>
		public static void Destroy(Object obj, float t = 0f)
		{
			if (obj == null) return;
			Engine.ScheduleDestroy(obj, Time.time + t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target is Component ? ((Component)target).gameObject : target as GameObject;
			// This stub keeps the root of whatever object is given. Unity's DontDestroyOnLoad
			// works only on root objects and warns for a child.
			if (go != null) go.transform.root.gameObject.kept = true;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class RangeAttribute : Attribute
	{
		public RangeAttribute(float min, float max) { }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class SpaceAttribute : Attribute
	{
		public SpaceAttribute() { }
		public SpaceAttribute(float height) { }
	}
}
