// Stand-in for the Unity engine: input, time, screen, saved preferences, application and the Android device.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	// Fed by the host between frames; a key's down and up flags last for the frame after the change.
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
		static readonly List<Touch> fingers = new List<Touch>();

		public static Vector3 acceleration;
		public static Vector3 mousePosition;

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKey(KeyCode key) { return GetKey(key.ToString().ToLowerInvariant()); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyUp(string name) { return up.Contains(name); }

		public static int touchCount { get { return fingers.Count; } }
		public static Touch[] touches { get { return fingers.ToArray(); } }

		public static void SetKey(string name, bool pressed)
		{
			if (pressed ? held.Add(name) : held.Remove(name)) (pressed ? down : up).Add(name);
		}

		// A finger goes down at position, or moves there if it is already down.
		public static void TouchAt(Vector2 position)
		{
			Touch t = new Touch { position = position, phase = fingers.Count == 0 || fingers[0].phase == TouchPhase.Ended ? TouchPhase.Began : TouchPhase.Moved };
			if (fingers.Count == 0) fingers.Add(t); else fingers[0] = t;
		}

		public static void Lift()
		{
			if (fingers.Count > 0) fingers[0] = new Touch { position = fingers[0].position, phase = TouchPhase.Ended };
		}

		internal static void EndFrame()
		{
			down.Clear();
			up.Clear();
			fingers.RemoveAll(t => t.phase == TouchPhase.Ended);
			for (int i = 0; i < fingers.Count; i++)
				fingers[i] = new Touch { position = fingers[i].position, phase = TouchPhase.Stationary };
		}

		internal static void Reset()
		{
			held.Clear(); down.Clear(); up.Clear(); fingers.Clear();
			acceleration = Vector3.zero;
			mousePosition = Vector3.zero;
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get { return (float)Engine.time; } }
		public static float timeScale = 1;
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }
		public static ScreenOrientation orientation;
		public static int sleepTimeout;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class QualitySettings
	{
		public static int vSyncCount;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	// Kept in memory; a key never set reads 0.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : 0; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	public static class Application
	{
		public static string persistentDataPath { get { return Path.Combine(Path.GetTempPath(), "persistent"); } }

		// Both take effect at the end of the frame: every object is destroyed and the host builds the scene.
		public static void LoadLevel(int index) { Engine.pendingLevel = index; }
		public static void LoadLevel(string name) { LoadLevel(Array.IndexOf(Engine.SceneNames, name)); }

		public static void Quit() { Engine.quit = true; }

		// Nothing is rendered here, so the capture is only recorded, at the end of the frame as Unity writes it.
		public static void CaptureScreenshot(string filename) { Engine.pendingScreenshots.Add(filename); }
	}

	// Unity's console isn't shown here, so messages are dropped.
	public static class Debug
	{
		public static void Log(object message) { }
		public static void LogWarning(object message) { }
	}

	// The Android device: each call is recorded with its arguments.
	public class AndroidJavaObject
	{
		public static readonly List<string> calls = new List<string>();
		readonly string name;

		public AndroidJavaObject(string name) { this.name = name; }

		public void Call(string methodName, params object[] args)
		{
			calls.Add(name + "." + methodName + "(" + string.Join(", ", args) + ")");
		}

		public T GetStatic<T>(string fieldName)
		{
			calls.Add(name + "." + fieldName);
			return (T)(object)new AndroidJavaObject(fieldName);
		}

		// No Java reference is held here, so there is nothing to release.
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
