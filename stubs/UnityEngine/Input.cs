// Stand-in for Unity's API (Input, KeyCode): not Unity, only what the game's scripts call. Keys and named
// buttons are up unless the host holds them.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Escape = 27,
		C = 99,
		X = 120,
		Z = 122,
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276,
		LeftShift = 304,
		JoystickButton0 = 330,
		JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5, JoystickButton6,
		JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11, JoystickButton12,
		JoystickButton13, JoystickButton14, JoystickButton15, JoystickButton16, JoystickButton17, JoystickButton18,
		JoystickButton19,
	}

	public static class Input
	{
		// What the host holds now, what was held during this frame, and during the one before.
		static readonly HashSet<string> held = new HashSet<string>();
		static HashSet<string> now = new HashSet<string>();
		static HashSet<string> before = new HashSet<string>();

		/// <summary>Holds a key down from the next frame on, until Release.</summary>
		public static void Hold(KeyCode key) { held.Add(key.ToString()); }

		public static void Release(KeyCode key) { held.Remove(key.ToString()); }

		/// <summary>Holds a named button (joykey1 ...) down from the next frame on, until ReleaseButton.</summary>
		public static void HoldButton(string buttonName) { held.Add("button:" + buttonName); }

		public static void ReleaseButton(string buttonName) { held.Remove("button:" + buttonName); }

		internal static void NextFrame()
		{
			before = now;
			now = new HashSet<string>(held);
		}

		internal static void Reset()
		{
			held.Clear();
			now.Clear();
			before.Clear();
		}

		public static bool GetKey(KeyCode key) { return now.Contains(key.ToString()); }

		public static bool GetKeyDown(KeyCode key) { return now.Contains(key.ToString()) && !before.Contains(key.ToString()); }

		public static bool GetKeyUp(KeyCode key) { return !now.Contains(key.ToString()) && before.Contains(key.ToString()); }

		public static bool GetButton(string buttonName) { return now.Contains("button:" + buttonName); }

		public static bool GetButtonDown(string buttonName) { return GetButton(buttonName) && !before.Contains("button:" + buttonName); }

		public static bool GetButtonUp(string buttonName) { return !GetButton(buttonName) && before.Contains("button:" + buttonName); }

		/// <summary>Horizontal and Vertical follow the arrow keys, as Unity's default settings do.</summary>
		public static float GetAxis(string axisName)
		{
			if (axisName == "Horizontal") return (GetKey(KeyCode.RightArrow) ? 1 : 0) - (GetKey(KeyCode.LeftArrow) ? 1 : 0);
			if (axisName == "Vertical") return (GetKey(KeyCode.UpArrow) ? 1 : 0) - (GetKey(KeyCode.DownArrow) ? 1 : 0);
			return 0;
		}
	}
}
