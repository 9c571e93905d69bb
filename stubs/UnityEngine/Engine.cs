// Stand-in for the Unity engine: the frame driver that the host program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		internal static int frameCount;
		internal static double time;
		internal static int pendingLevel = -1;

		// Set by the host: the scenes' names by build index, and the code that builds a scene.
		public static string[] SceneNames = new string[0];
		public static Action<int> SceneBuilder;

		public static int loadedLevel { get; private set; }
		public static bool quit;
		public static readonly List<string> screenshots = new List<string>();
		internal static readonly List<string> pendingScreenshots = new List<string>();

		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => o).ToList(); } }

		// A GameObject kept out of the scene, for Instantiate to copy.
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		// A new start of the game in the given scene.
		public static void Start(int level)
		{
			Time.timeScale = 1;
			time = 0;
			quit = false;
			Input.Reset();
			LoadLevel(level);
		}

		static void LoadLevel(int level)
		{
			pendingLevel = -1;
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear();
			coroutines.Clear();
			destroyQueue.Clear();
			loadedLevel = level;
			SceneBuilder(level);
		}

		// A click at a screen point (y from the bottom), handled in the next frame.
		public static void Click(Vector2 position)
		{
			Input.mousePosition = position;
			GUI.click = new Vector2(position.x, Screen.height - position.y);
		}

		// One frame of 1/60 s times Time.timeScale.
		public static void Frame()
		{
			frameCount++;
			Time.deltaTime = Time.timeScale / 60f;
			time += Time.deltaTime;
			foreach (MonoBehaviour m in Behaviours().Where(m => !m.started))
			{
				m.started = true;
				Send(m, "Start", null);
			}
			if (GUI.click != null)
			{
				GUITexture hit = Objects.Select(o => o.GetComponent<GUITexture>())
					.Where(t => t && t.HitTest(Input.mousePosition)).OrderByDescending(t => t.transform.position.z).FirstOrDefault();
				if (hit != null)
				{
					hit.gameObject.SendMessage("OnMouseDown", null);
					hit.gameObject.SendMessage("OnMouseUp", null);
				}
			}
			if (Time.timeScale > 0)
			{
				SendAll("FixedUpdate");
				foreach (GameObject o in Objects)
					if (o.rigidbody) o.rigidbody.Step(Time.deltaTime);
			}
			SendAll("Update");
			foreach (Coroutine c in coroutines.ToArray())
				if (c.owner) c.Step();
			coroutines.RemoveAll(c => c.done || !c.owner);
			GUI.drawn.Clear();
			SendAll("OnGUI");
			GUI.click = null;
			screenshots.AddRange(pendingScreenshots);
			pendingScreenshots.Clear();
			Input.EndFrame();
			foreach (Object o in destroyQueue.ToArray())
			{
				o.destroyed = true;
				if (o is Component) ((Component)o).gameObject.components.Remove((Component)o);
			}
			destroyQueue.Clear();
			objects.RemoveAll(o => o.destroyed);
			if (pendingLevel >= 0) LoadLevel(pendingLevel);
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return Objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static void SendAll(string message)
		{
			foreach (MonoBehaviour m in Behaviours())
				if (m.started && m) Send(m, message, null);
		}

		// Calls a message by name, whatever its access; one that returns IEnumerator runs as a coroutine.
		internal static void Send(MonoBehaviour target, string message, object value)
		{
			MethodInfo method;
			if (!messages.TryGetValue((target.GetType(), message), out method))
			{
				method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == message && m.GetParameters().Length <= 1);
				messages[(target.GetType(), message)] = method;
			}
			if (method == null) return;
			try
			{
				object result = method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
				if (result is IEnumerator) target.StartCoroutine((IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		// A script's exception is shown and the game goes on, as in Unity's console.
		internal static void Report(Exception e)
		{
			Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
		}

		internal static Type FindType(string name)
		{
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name) ?? a.GetType("UnityEngine." + name)).First(t => t != null);
		}
	}
}
