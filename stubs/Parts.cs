// Stand-in for the Unity engine's services and built-in components (UnityEngine: Time, Input,
// Screen, Application, Debug, GUI, Physics, Camera, Collider, Rigidbody, Renderer, Material,
// AudioSource, AudioClip, ParticleSystem, ParticleEmitter, Texture, Texture2D, WaitForSeconds,
// Coroutine). Unity is not here: no rendering, no sound, sphere-only physics.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime = 0.02f;
		public static float time;
		public static float timeScale = 1;
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
		internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static bool mouseDown;

		public static Vector3 mousePosition;

		public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
		public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0;
		/// <summary>
		/// Only button 0 can report a press in this stub; Unity also reports the right and middle
		/// buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 800 by 600 in this stub, where Unity reports the real screen or window size.
		/// </summary>
		public static int width => 800;
		public static int height => 600;
		public static bool showCursor = true;
	}

	public static class Application
	{
		/// <summary>Takes effect at the end of the frame; a second request in the same frame is ignored.</summary>
		public static void LoadLevel(string name)
		{
			if (!Engine.Scenes.ContainsKey(name))
				Debug.LogError("Level '" + name + "' is not among the scenes");
			else if (Engine.pendingLevel == null)
				Engine.pendingLevel = name;
		}

		public static void Quit() => Engine.QuitRequested = true;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Log.Add(message + "");

		public static void LogError(object message)
		{
			Engine.Log.Add("error: " + message);
			Engine.Errors.Add(message + "");
		}
	}

	public static class GUI
	{
		internal static string pendingClick;

		public static Color color = Color.white;
		public static int depth;

		public static void Label(Rect position, string text) => Engine.Drawn.Add("label: " + text);

		public static bool Button(Rect position, string text)
		{
			Engine.Drawn.Add("button: " + text);
			if (pendingClick != text)
				return false;
			pendingClick = null;
			return true;
		}

		public static void DrawTexture(Rect position, Texture image) =>
			Engine.Drawn.Add(string.Format(CultureInfo.InvariantCulture, "texture: {0} alpha {1:0.00}", image.name, color.a));
	}

	public static class Physics
	{
		/// <summary>Enabled colliders whose sphere reaches within radius of the position.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius) =>
			Engine.Colliders().FindAll(c => (c.transform.position - position).magnitude <= radius + c.radius).ToArray();

		/// <summary>The nearest enabled collider the ray passes through within maxDistance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			foreach (Collider c in Engine.Colliders()) {
				Vector3 toCentre = c.transform.position - ray.origin;
				float along = toCentre.x * ray.direction.x + toCentre.y * ray.direction.y + toCentre.z * ray.direction.z;
				float offSquared = toCentre.magnitude * toCentre.magnitude - along * along;
				if (offSquared > c.radius * c.radius)
					continue;
				float distance = along - (float)System.Math.Sqrt(c.radius * c.radius - offSquared);
				// A ray that starts inside a sphere hits it at distance 0 here, unlike Unity,
				// whose raycasts do not detect colliders that contain their origin.
				if (distance < 0)
					distance = 0;
				if (along + c.radius >= 0 && distance <= maxDistance && (hitInfo.collider == null || distance < hitInfo.distance)) {
					hitInfo.collider = c;
					hitInfo.distance = distance;
				}
			}
			return hitInfo.collider != null;
		}
	}

	/// <summary>Orthographic, looking along +z, on an 800 by 600 screen.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get {
				foreach (GameObject o in GameObject.FindGameObjectsWithTag("MainCamera")) {
					var camera = o.GetComponent<Camera>();
					if (camera != null && camera.enabled)
						return camera;
				}
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float unitsPerPixel = orthographicSize * 2 / Screen.height;
			Vector3 centre = transform.position;
			return new Ray(new Vector3(centre.x + (position.x - Screen.width / 2f) * unitsPerPixel, centre.y + (position.y - Screen.height / 2f) * unitsPerPixel, centre.z), new Vector3(0, 0, 1));
		}
	}

	/// <summary>A sphere of radius round its object's position.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public float radius = 0.5f;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
	}

	public class Renderer : Component
	{
		Material ownMaterial;

		public bool enabled = true;
		public Material material => ownMaterial ?? (ownMaterial = new Material());
	}

	public class Material : Object
	{
		internal readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

		public void SetTextureOffset(string propertyName, Vector2 offset) => offsets[propertyName] = offset;
	}

	/// <summary>Plays nothing; it keeps what it was told.</summary>
	public class AudioSource : Behaviour
	{
		public float volume = 1;
		public bool isPlaying;

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	public class AudioClip : Object { }

	public class Texture : Object { }

	public class Texture2D : Texture { }

	/// <summary>Counts its particles: while playing it emits emissionRate a second, up to maxParticles.</summary>
	public class ParticleSystem : Component
	{
		public float emissionRate = 10;
		public int maxParticles = 1000;
		public bool isPlaying;
		float particles;

		public int particleCount => (int)particles;

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Clear() => particles = 0;

		internal override void Tick(float deltaTime)
		{
			// Particles never expire in this stub, so the count only grows until Stop or Clear; in
			// Unity each particle dies when its lifetime runs out.
			if (isPlaying)
				particles = System.Math.Min(maxParticles, particles + emissionRate * deltaTime);
		}
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine
	{
		internal bool done;
	}
}
