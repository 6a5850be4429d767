/*
 * Stand-in for the engine's player loop. It keeps the scene, finds messages by name, runs
 * coroutines and invokes, and carries out Destroy, Instantiate and LoadLevel. Its public members
 * are what a host (the example, the tests) uses in place of the engine: build a scene, run frames,
 * hand in touches, keys, buttons and collisions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		public const float FixedStep = 0.02f;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(MonoBehaviour owner, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<Object> doomed = new List<Object>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static float fixedTime;
		static int frame;
		static int levelToLoad = -1;

		// The input state that the host hands in.
		public static Touch[] Touches = new Touch[0];
		public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();
		public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode>();
		public static readonly HashSet<string> Buttons = new HashSet<string>();
		public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();

		// What the game did that a host can read back.
		public static bool QuitRequested;
		public static readonly List<string> Log = new List<string>();
		public static readonly List<Exception> Errors = new List<Exception>();

		// Empties the scene and sets the engine's state back to that of a fresh start.
		public static void Reset()
		{
			scene.Clear();
			coroutines.Clear();
			invokes.Clear();
			doomed.Clear();
			fixedTime = 0f;
			levelToLoad = -1;
			Touches = new Touch[0];
			Keys.Clear();
			KeysDown.Clear();
			Buttons.Clear();
			Axes.Clear();
			QuitRequested = false;
			Log.Clear();
			Errors.Clear();
			Time.Reset();
			PlayerPrefs.DeleteAll();
			Application.loadedLevel = 0;
			Physics.gravity = new Vector3(0f, -9.81f, 0f);
			AudioListener.pause = false;
			AudioListener.volume = 1f;
			Screen.width = 800;
			Screen.height = 480;
		}

		// An object kept out of the scene, for Instantiate to clone.
		public static GameObject Prefab(string name) { return new GameObject(name, true); }

		public static IEnumerable<GameObject> Scene { get { return scene.ToArray(); } }

		// Runs one frame of the given length: Start, FixedUpdate steps, Update, coroutines and
		// invokes, LateUpdate, then the end of the frame (destroys and a level load).
		public static void Frame(float length = FixedStep) { RunFrame(length, null); }

		// A click on the object: one frame, with OnMouseUp handed in after FixedUpdate and before
		// Update, if the object is active and its Collider, GUITexture or GUIText is enabled.
		public static void Click(GameObject target) { RunFrame(FixedStep, target); }

		static void RunFrame(float length, GameObject clicked)
		{
			frame++;
			float delta = length * Time.timeScale;
			Time.time += delta;
			Time.deltaTime = delta;
			Time.smoothDeltaTime = delta;
			StartNew();
			while (fixedTime + FixedStep <= Time.time + 1e-5f)
			{
				fixedTime += FixedStep;
				Time.deltaTime = FixedStep;
				Broadcast("FixedUpdate");
			}
			Time.deltaTime = delta;
			if (clicked != null && (clicked.collider is Collider c && c.enabled || clicked.guiTexture is GUITexture t && t.enabled || clicked.guiText is GUIText g && g.enabled))
				Send(clicked, "OnMouseUp", null);
			StartNew();
			Broadcast("Update");
			RunInvokes();
			RunCoroutines();
			Broadcast("LateUpdate");
			EndOfFrame();
		}

		// Runs frames for a span of (unscaled) seconds.
		public static void Run(float seconds, float length = FixedStep)
		{
			for (float t = 0f; t < seconds - 1e-4f; t += length) Frame(length);
		}

		// Hands a collision to two objects: each gets OnCollisionEnter with the other.
		public static void Collide(GameObject a, GameObject b, Vector3 normal = default(Vector3))
		{
			Send(a, "OnCollisionEnter", new Collision(b, normal));
			Send(b, "OnCollisionEnter", new Collision(a, -normal));
		}

		internal static void SendMessage(GameObject go, string methodName)
		{
			if (!Send(go, methodName, null)) Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		static bool Send(GameObject go, string methodName, object argument)
		{
			bool received = false;
			if (!go.activeInHierarchy) return false;
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour b) || b.destroyed) continue;
				if (argument != null && Find(b.GetType(), methodName, 1) != null) { Call(b, methodName, argument); received = true; }
				else if (Find(b.GetType(), methodName, 0) != null) { Call(b, methodName); received = true; }
			}
			return received;
		}

		internal static MethodInfo Find(Type type, string name, int parameters)
		{
			var key = (type, name, parameters);
			if (methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == parameters) { found = m; break; }
			return methods[key] = found;
		}

		// Calls a message if the behaviour has it; one that returns IEnumerator runs as a coroutine.
		internal static object Call(MonoBehaviour behaviour, string name, params object[] arguments)
		{
			MethodInfo method = Find(behaviour.GetType(), name, arguments.Length);
			if (method == null) return null;
			try
			{
				object result = method.Invoke(behaviour, arguments);
				return result is IEnumerator routine ? StartCoroutine(behaviour, routine) : result;
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
				return null;
			}
		}

		static void Report(Exception e)
		{
			Errors.Add(e);
			Log.Add(e.ToString());
		}

		// The enabled behaviours of active objects, checked again as each is reached.
		static IEnumerable<MonoBehaviour> Live()
		{
			foreach (GameObject go in scene.ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour b && b.enabled && go.activeInHierarchy && !b.destroyed) yield return b;
		}

		static void StartNew()
		{
			foreach (MonoBehaviour b in Live())
				if (!b.started)
				{
					b.started = true;
					Call(b, "Start");
					Call(b, "Main");
				}
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour b in Live())
				if (b.started) Call(b, message);
		}

		// Awake (the first time only), then OnEnable, as a behaviour joins or switches on an active object.
		internal static void Wake(MonoBehaviour b)
		{
			if (!b.awake) { b.awake = true; Call(b, "Awake"); }
			if (b.enabled) Call(b, "OnEnable");
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine(owner, routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		// Runs a coroutine to its next yield and notes what it waits for.
		static void Step(Coroutine co)
		{
			co.waitFor = null;
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Report(e); more = false; co.stack.Clear(); }
				if (!more) { if (co.stack.Count > 0) co.stack.Pop(); continue; }
				object current = top.Current;
				if (current is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.readyFrame = frame + 1;
				co.readyTime = current is WaitForSeconds wait ? Time.time + wait.seconds : 0f;
				co.waitFor = current as Coroutine;
				return;
			}
			co.done = true;
			coroutines.Remove(co);
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
				if (frame < co.readyFrame || Time.time < co.readyTime - 1e-5f || (co.waitFor != null && !co.waitFor.done)) continue;
				Step(co);
			}
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay)
		{
			invokes.Add((owner, method, Time.time + delay));
		}

		static void RunInvokes()
		{
			foreach (var invoke in invokes.ToArray())
			{
				if (Time.time < invoke.time - 1e-5f) continue;
				invokes.Remove(invoke);
				if (!invoke.owner.destroyed) Call(invoke.owner, invoke.method);
			}
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (!(c is MonoBehaviour b)) continue;
				if (nowActive) Wake(b);
				else
				{
					coroutines.RemoveAll(co => co.owner == b);
					if (b.enabled) Call(b, "OnDisable");
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.active) ActiveChanged(child.gameObject, nowActive);
		}

		internal static void Destroy(Object obj)
		{
			if (!ReferenceEquals(obj, null) && !doomed.Contains(obj)) doomed.Add(obj);
		}

		static void EndOfFrame()
		{
			KeysDown.Clear();
			while (doomed.Count > 0)
			{
				Object obj = doomed[0];
				doomed.RemoveAt(0);
				if (obj is GameObject go) Remove(go);
				else if (obj is Component c && !c.destroyed) { c.destroyed = true; c.gameObject.components.Remove(c); }
			}
			if (levelToLoad >= 0)
			{
				levelToLoad = -1;
				foreach (GameObject go in scene.ToArray()) Remove(go);
				coroutines.Clear();
				invokes.Clear();
			}
		}

		static void Remove(GameObject go)
		{
			if (go.destroyed) return;
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			bool wasActive = go.activeInHierarchy;
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour b)
				{
					if (wasActive && b.enabled) Call(b, "OnDisable");
					Call(b, "OnDestroy");
				}
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			coroutines.RemoveAll(co => ReferenceEquals(co.owner.gameObject, go));
			scene.Remove(go);
			go.transform.parent = null;
		}

		internal static void LoadLevel(int index) { levelToLoad = index; }

		// Clones the object (with its children) into the scene, named "<name>(Clone)". References
		// that the copies hold to the original's objects and components point at the clone's.
		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component oc ? oc.gameObject : (GameObject)original;
			var map = new Dictionary<Object, Object>();
			GameObject clone = Clone(source, map);
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Object copy in map.Values)
				if (copy is Component c)
					for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component) && t != null; t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							if (f.GetValue(c) is Object value && map.TryGetValue(value, out Object mapped)) f.SetValue(c, mapped);
			if (clone.activeInHierarchy) ActiveChanged(clone, true);
			return map[original];
		}

		static GameObject Clone(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject clone = new GameObject(source.name, false) { tag = source.tag, layer = source.layer, active = source.active };
			map[source] = clone;
			clone.components.Clear();
			foreach (Component c in source.components)
			{
				Component copy = c.Copy();
				copy.gameObject = clone;
				if (copy is MonoBehaviour b) b.started = b.awake = false;
				if (copy is Transform t) t.children = new List<Transform>();
				clone.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.transform.children)
			{
				GameObject childClone = Clone(child.gameObject, map);
				childClone.transform.parent = clone.transform;
			}
			clone.transform.parentTransform = null;
			return clone;
		}
	}
}
