// Stand-in for the Unity player's loop, which is not here. The host and the tests drive it: scenes,
// frames of 0.02 s, input, and what the GUI drew. It knows nothing of any game.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public Coroutine handle = new Coroutine();
			public object waitingFor;
			public float resumeAt;
			public int yieldedInFrame;
		}

		internal class Repeat
		{
			public MonoBehaviour owner;
			public string method;
			public float due, rate;
		}

		/// <summary>
		/// Every frame advances game time by this fixed 0.02 s times Time.timeScale. In Unity's
		/// player, a frame's length follows real time.
		/// </summary>
		public const float FrameTime = 0.02f;

		/// <summary>Scene builders by level name.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static readonly List<string> Log = new List<string>();
		public static readonly List<string> Errors = new List<string>();
		/// <summary>What the GUI drew in the last frame.</summary>
		public static List<string> Drawn = new List<string>();
		public static bool QuitRequested;
		public static string LevelName;

		internal static readonly List<GameObject> live = new List<GameObject>();
		internal static readonly List<GameObject> pendingDestroy = new List<GameObject>();
		internal static readonly List<Repeat> invokes = new List<Repeat>();
		internal static string pendingLevel;
		internal static bool makingPrefab;
		internal static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static List<Component> sleeping;
		static int frame;

		/// <summary>Live objects, in creation order.</summary>
		public static IReadOnlyList<GameObject> Objects => live.ToArray();

		/// <summary>Makes an asset: not in the scene, never called, kept through level loads.</summary>
		public static GameObject Prefab(string name)
		{
			makingPrefab = true;
			try { return new GameObject(name); }
			finally { makingPrefab = false; }
		}

		/// <summary>Clears every live object, time, input and the logs, then builds the scene.</summary>
		public static void Start(string scene)
		{
			foreach (GameObject o in live)
				o.destroyed = true;
			live.Clear();
			pendingDestroy.Clear();
			routines.Clear();
			invokes.Clear();
			touching.Clear();
			pendingLevel = null;
			Time.time = 0;
			Time.deltaTime = FrameTime;
			Time.timeScale = 1;
			Input.axes.Clear();
			ClearInput();
			Log.Clear();
			Errors.Clear();
			Drawn = new List<string>();
			QuitRequested = false;
			Build(scene);
		}

		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--)
				Frame();
		}

		public static void Press(KeyCode key) => Input.keysUp.Add(key);
		public static void Button(string buttonName) => Input.buttonsDown.Add(buttonName);
		public static void Axis(string axisName, float value) => Input.axes[axisName] = value;
		public static void ClickButton(string text) => GUI.pendingClick = text;

		public static void Click(Vector2 screenPoint)
		{
			Input.mouseDown = true;
			Input.mousePosition = new Vector3(screenPoint.x, screenPoint.y, 0);
		}

		public static void Frame()
		{
			frame++;
			foreach (MonoBehaviour b in Behaviours())
				if (b.awake && !b.started && b.enabled && !b.IsGone) {
					b.started = true;
					if (Call(b, "Start") is IEnumerator steps)
						StartRoutine(b, steps);
				}

			if (Time.timeScale > 0) {
				// FixedUpdate runs exactly once per frame here, unlike Unity, which calls it once
				// per fixed time step, so zero, one or several times in a frame.
				foreach (MonoBehaviour b in Running())
					Call(b, "FixedUpdate");
				foreach (GameObject o in live.ToArray()) {
					Rigidbody body = o.rigidbody;
					if (body != null)
						o.transform.position += body.velocity * (FrameTime * Time.timeScale);
				}
				Triggers();
			}

			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;

			foreach (MonoBehaviour b in Running())
				Call(b, "Update");
			foreach (GameObject o in live.ToArray())
				foreach (Component c in o.components.ToArray())
					c.Tick(Time.deltaTime);
			foreach (Repeat r in invokes.ToArray())
				if (invokes.Contains(r) && Time.time + 1e-4f >= r.due) {
					r.due += r.rate;
					Call(r.owner, r.method);
				}
			foreach (Routine r in routines.ToArray())
				if (routines.Contains(r) && Due(r))
					Step(r);

			Drawn = new List<string>();
			foreach (MonoBehaviour b in Running()) {
				GUI.color = Color.white;
				Call(b, "OnGUI");
			}

			foreach (GameObject o in pendingDestroy)
				Remove(o);
			pendingDestroy.Clear();
			if (pendingLevel != null) {
				string level = pendingLevel;
				pendingLevel = null;
				foreach (GameObject o in live.ToArray())
					if (!o.kept)
						Remove(o);
				Build(level);
			}
			ClearInput();
		}

		static void ClearInput()
		{
			Input.keysUp.Clear();
			Input.buttonsDown.Clear();
			Input.mouseDown = false;
			GUI.pendingClick = null;
		}

		static void Build(string scene)
		{
			if (!Scenes.TryGetValue(scene, out Action builder)) {
				Debug.LogError("Level '" + scene + "' is not among the scenes");
				return;
			}
			sleeping = new List<Component>();
			try { builder(); }
			finally {
				List<Component> woken = sleeping;
				sleeping = null;
				LevelName = scene;
				foreach (Component c in woken)
					Wake(c);
			}
		}

		static void Remove(GameObject o)
		{
			o.destroyed = true;
			live.Remove(o);
			routines.RemoveAll(r => r.owner.owner == o);
			invokes.RemoveAll(r => r.owner.owner == o);
		}

		/// <summary>Awake then OnEnable; while a scene builder runs, after it returns.</summary>
		internal static void Wake(Component c)
		{
			if (sleeping != null) {
				sleeping.Add(c);
				return;
			}
			if (c is MonoBehaviour b) {
				b.awake = true;
				Call(b, "Awake");
				Call(b, "OnEnable");
			}
		}

		static List<MonoBehaviour> Behaviours()
		{
			var all = new List<MonoBehaviour>();
			foreach (GameObject o in live)
				foreach (Component c in o.components)
					if (c is MonoBehaviour b)
						all.Add(b);
			return all;
		}

		/// <summary>Started, enabled behaviours; an object whose Destroy is pending is called no more.</summary>
		static List<MonoBehaviour> Running() => Behaviours().FindAll(b => b.started && b.enabled && !pendingDestroy.Contains(b.owner));

		internal static List<Collider> Colliders()
		{
			var all = new List<Collider>();
			foreach (GameObject o in live)
				foreach (Component c in o.components)
					if (c is Collider collider && collider.enabled)
						all.Add(collider);
			return all;
		}

		/// <summary>A pair that comes to overlap, one of them a trigger, is told once: the older object first.</summary>
		static void Triggers()
		{
			List<Collider> colliders = Colliders();
			touching.RemoveWhere(p => !colliders.Contains(p.Item1) || !colliders.Contains(p.Item2));
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider older = colliders[i], newer = colliders[j];
					if (older.owner == newer.owner || !older.enabled || !newer.enabled)
						continue;
					// Overlap is a sphere test between transform positions and needs no Rigidbody
					// on either object. Unity sends trigger messages only when one of the pair has
					// a Rigidbody. Only OnTriggerEnter is sent here, never OnTriggerStay or
					// OnTriggerExit.
					bool overlap = (older.isTrigger || newer.isTrigger) &&
						(older.transform.position - newer.transform.position).magnitude <= older.radius + newer.radius;
					if (!overlap) {
						touching.Remove((older, newer));
					}
					else if (touching.Add((older, newer))) {
						foreach (Component c in older.owner.components.ToArray())
							if (c is MonoBehaviour b)
								Call(b, "OnTriggerEnter", newer);
						foreach (Component c in newer.owner.components.ToArray())
							if (c is MonoBehaviour b)
								Call(b, "OnTriggerEnter", older);
					}
				}
		}

		static readonly Dictionary<(Type, string, int), MethodInfo> found = new Dictionary<(Type, string, int), MethodInfo>();

		static MethodInfo Find(Type type, string name, int parameters)
		{
			if (!found.TryGetValue((type, name, parameters), out MethodInfo method))
				found[(type, name, parameters)] = method = Search(type, name, parameters);
			return method;
		}

		static MethodInfo Search(Type type, string name, int parameters)
		{
			for (; type != null; type = type.BaseType)
				foreach (MethodInfo m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == parameters)
						return m;
			return null;
		}

		/// <summary>Calls the method by name if the behaviour has it; an exception is logged as an error.</summary>
		static object Call(MonoBehaviour b, string name, params object[] args)
		{
			MethodInfo m = Find(b.GetType(), name, args.Length);
			return m == null ? null : Guard(b, m, args);
		}

		static object Guard(MonoBehaviour b, MethodInfo m, object[] args)
		{
			try { return Invoke(b, m, args); }
			catch (Exception e) {
				Debug.LogError(e.GetType().Name + " in " + b.GetType().Name + "." + m.Name + ": " + e.Message);
				return null;
			}
		}

		/// <summary>Invokes by reflection and throws what the method threw.</summary>
		internal static object Invoke(object target, MethodInfo m, object[] args)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		/// <summary>Calls every method of that name on the object's behaviours; an IEnumerator one becomes a coroutine.</summary>
		internal static void Send(GameObject o, string name, object value)
		{
			bool received = false;
			foreach (Component c in o.components.ToArray()) {
				if (!(c is MonoBehaviour b))
					continue;
				foreach (MethodInfo m in b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					int count = m.GetParameters().Length;
					if (m.Name != name || count > 1)
						continue;
					received = true;
					if (Guard(b, m, count == 1 ? new[] { value } : new object[0]) is IEnumerator steps)
						StartRoutine(b, steps);
				}
			}
			if (!received)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		/// <summary>Runs the coroutine to its first yield at once.</summary>
		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator steps)
		{
			var r = new Routine { owner = owner, steps = steps };
			Step(r);
			if (!r.handle.done)
				routines.Add(r);
			return r.handle;
		}

		static bool Due(Routine r)
		{
			if (r.waitingFor is WaitForSeconds)
				return Time.time + 1e-4f >= r.resumeAt;
			if (r.waitingFor is Coroutine other)
				return other.done;
			return frame > r.yieldedInFrame;
		}

		static void Step(Routine r)
		{
			bool more;
			try { more = r.steps.MoveNext(); }
			catch (Exception e) {
				Debug.LogError(e.GetType().Name + " in " + r.owner.GetType().Name + " coroutine: " + e.Message);
				more = false;
			}
			if (!more) {
				r.handle.done = true;
				routines.Remove(r);
				return;
			}
			r.waitingFor = r.steps.Current;
			r.yieldedInFrame = frame;
			if (r.waitingFor is WaitForSeconds wait)
				r.resumeAt = Time.time + wait.seconds;
		}

		/// <summary>A live copy named NAME(Clone): each component made anew with the original's public fields.</summary>
		internal static Object Clone(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			var map = new Dictionary<object, object> { { source, copy }, { source.transform, copy.transform } };
			foreach (Component c in source.components)
				if (c != source.transform) {
					var made = (Component)Activator.CreateInstance(c.GetType(), true);
					made.owner = copy;
					copy.components.Add(made);
					map[c] = made;
				}
			// Only public fields without NonSerialized are copied, so a private field starts at
			// its default in the copy. Unity's Instantiate also copies private fields marked
			// SerializeField.
			foreach (Component c in source.components)
				if (c != source.transform)
					for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
							if (!f.IsDefined(typeof(NonSerializedAttribute))) {
								object value = f.GetValue(c);
								f.SetValue(map[c], value != null && map.TryGetValue(value, out object mapped) ? mapped : value);
							}
			foreach (Component c in copy.components)
				if (c != copy.transform)
					Wake(c);
			return original is GameObject ? copy : (Object)map[original];
		}
	}
}
