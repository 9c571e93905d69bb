// Stand-in for the Unity engine: objects, components, coroutines, physics bodies and renderers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Each object keeps its own name, so a component made by AddComponent has a null name
		/// here. In Unity, a component's name is its GameObject's name.
		/// </summary>
		public string name;
		internal bool destroyed;

		internal virtual bool alive { get { return !destroyed; } }

		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && o.alive; }

		// Takes effect at the end of the frame: a GameObject leaves the scene, a component is detached.
		public static void Destroy(Object obj)
		{
			if (obj) Engine.destroyQueue.Add(obj);
		}

		// Puts a clone of a GameObject, with copies of its components, into the scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// The cast makes a component original throw InvalidCastException. Unity instead clones
			// that component's GameObject and returns the copied component.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component c in source.components)
				if (!(c is Transform)) clone.Attach(c.Copy());
			return clone;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal readonly bool inScene;

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			transform = (Transform)Attach(new Transform());
			if (inScene) Engine.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o && o.name == name);
		}

		public Component AddComponent(string className) { return AddComponent(Engine.FindType(className)); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type) { return Attach((Component)Activator.CreateInstance(type)); }

		internal Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (inScene && c is MonoBehaviour) Engine.Send((MonoBehaviour)c, "Awake", null);
			return c;
		}

		public Component GetComponent(Type type) { return components.Find(c => type.IsInstanceOfType(c)); }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>
		/// A message that no component handles is dropped silently here, while Unity's SendMessage
		/// logs an error when a message has no receiver.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour && c) Engine.Send((MonoBehaviour)c, methodName, value);
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal override bool alive { get { return !destroyed && gameObject.alive; } }

		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public bool CompareTag(string tag) { return gameObject.tag == tag; }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
		public Camera camera { get { return gameObject.GetComponent<Camera>(); } }
		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }

		internal virtual Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}

		// Runs up to the first yield now; the rest runs in later frames until this object is destroyed.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine(this, routine);
			Engine.coroutines.Add(c);
			c.Step();
			return c;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in Engine.coroutines) if (c.owner == this) c.done = true;
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 right { get { return rotation * new Vector3(1, 0, 0); } }
		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		internal bool done;
		int resumeFrame;
		double resumeAt;
		Coroutine waitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }

		internal void Step()
		{
			if (done || Engine.frameCount < resumeFrame || Engine.time < resumeAt || (waitFor != null && !waitFor.done)) return;
			try
			{
				done = !routine.MoveNext();
			}
			catch (Exception e)
			{
				Engine.Report(e);
				done = true;
			}
			if (done) return;
			resumeFrame = Engine.frameCount + 1;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			if (wait != null) resumeAt = Engine.time + wait.seconds - 1e-6;
			waitFor = routine.Current as Coroutine;
		}
	}

	public class Collider : Component { }

	public class Collision
	{
		public readonly GameObject gameObject;
		public Collision(GameObject other) { gameObject = other; }
		public Transform transform { get { return gameObject.transform; } }
	}

	[Flags]
	public enum RigidbodyConstraints { None = 0, FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64 }

	public enum CollisionDetectionMode { Discrete, Continuous }

	// No gravity and no collision detection: the host delivers contacts.
	public sealed class Rigidbody : Component
	{
		public float mass = 1, drag, angularDrag;
		public bool useGravity, isKinematic;
		public RigidbodyConstraints constraints;
		public CollisionDetectionMode collisionDetectionMode;
		public Vector3 velocity;
		Vector3 force;

		// A force changes the velocity at the next physics step, by force / mass per second.
		public void AddForce(Vector3 force) { this.force += force; }
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }

		/// <summary>
		/// Drag, isKinematic and constraints are never read, so a kinematic body still moves by
		/// force and velocity. In Unity, drag slows a body and forces do not move a kinematic one.
		/// </summary>
		internal void Step(float dt)
		{
			velocity += force / mass * dt;
			force = Vector3.zero;
			transform.position += velocity * dt;
		}
	}

	public sealed class Animator : Behaviour
	{
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public string state = "";

		public void SetBool(string name, bool value) { bools[name] = value; }
		public void Play(string stateName) { state = stateName; }
	}

	public sealed class Material
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Vector2 mainTextureOffset;

		public Color GetColor(string name) { Color c; colors.TryGetValue(name, out c); return c; }
		public void SetColor(string name, Color color) { colors[name] = color; }
	}

	public sealed class Renderer : Component
	{
		/// <summary>
		/// A plain field, so Instantiate's memberwise copy leaves a clone sharing this Material
		/// with its source. Unity's renderer.material gives each renderer its own copy.
		/// </summary>
		public Material material = new Material();
	}

	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60;

		// Perspective: the viewport centre at distance z lies z in front of the camera.
		public Vector3 ViewportToWorldPoint(Vector3 viewport)
		{
			float halfHeight = viewport.z * (float)Math.Tan(fieldOfView * Math.PI / 360);
			float halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 up = transform.rotation * new Vector3(0, 1, 0);
			return transform.position + transform.forward * viewport.z
				+ transform.right * ((viewport.x * 2 - 1) * halfWidth) + up * ((viewport.y * 2 - 1) * halfHeight);
		}
	}
}
