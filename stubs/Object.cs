// Stand-in for the Unity engine's object model (UnityEngine: Object, GameObject, Component,
// Behaviour, MonoBehaviour, Transform). Unity is not here; Engine.cs runs what Unity's player would.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		internal virtual bool IsGone => destroyed;

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.IsGone;

		public static implicit operator bool(Object o) => !IsNull(o);
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, position, rotation);

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj) => Engine.pendingDestroy.Add((GameObject)obj);

		/// <summary>
		/// Only a GameObject is accepted here, so passing a component throws InvalidCastException,
		/// unlike Unity, which keeps the component's whole GameObject across level loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept, isPrefab;

		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			isPrefab = Engine.makingPrefab;
			transform = AddComponent<Transform>();
			if (!isPrefab)
				Engine.live.Add(this);
		}

		public GameObject gameObject => this;
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type, true);
			component.owner = this;
			components.Add(component);
			if (!isPrefab)
				Engine.Wake(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
		public Component[] GetComponents(Type type) => components.FindAll(type.IsInstanceOfType).ToArray();

		public bool CompareTag(string tag) => this.tag == tag;

		public void SendMessage(string methodName) => Engine.Send(this, methodName, null);
		public void SendMessage(string methodName, object value) => Engine.Send(this, methodName, value);

		/// <summary>Live objects with the tag, in creation order; one waiting to be destroyed is still found.</summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.live.FindAll(o => o.tag == tag).ToArray();
	}

	public class Component : Object
	{
		internal GameObject owner;

		internal override bool IsGone => owner == null || owner.destroyed;

		public override string name { get { return owner.name; } set { owner.name = value; } }
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public Rigidbody rigidbody => owner.rigidbody;
		public Collider collider => owner.collider;
		public Renderer renderer => owner.renderer;
		public AudioSource audio => owner.audio;
		public ParticleEmitter particleEmitter => owner.particleEmitter;

		public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
		public Component GetComponent(Type type) => owner.GetComponent(type);
		public Component GetComponent(string type) => owner.GetComponent(type);
		public Component[] GetComponents(Type type) => owner.GetComponents(type);

		public bool CompareTag(string tag) => owner.tag == tag;

		public void SendMessage(string methodName) => owner.SendMessage(methodName);
		public void SendMessage(string methodName, object value) => owner.SendMessage(methodName, value);

		/// <summary>Called once a frame on live components; the stand-in parts that change over time use it.</summary>
		internal virtual void Tick(float deltaTime) { }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake, started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.invokes.Add(new Engine.Repeat { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
		public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(r => r.owner == (object)this && r.method == methodName);
		public void StopAllCoroutines() => Engine.routines.RemoveAll(r => r.owner == (object)this);

		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public void Translate(Vector3 translation, Space relativeTo = Space.Self) => position += relativeTo == Space.World ? translation : rotation * translation;
		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

		public void Rotate(Vector3 eulerAngles, Space relativeTo = Space.Self)
		{
			Quaternion turn = Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
			rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
		}
	}
}
