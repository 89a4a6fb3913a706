// Stand-in for the Unity engine's built-in components and assets (UnityEngine): cameras, renderers, colliders, animation,
// particles and sound as plain state; nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public float depth;
		public int cullingMask = -1;
		public int eventMask = -1;

		public static Camera main
		{
			get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")) ?? allCameras.FirstOrDefault(); }
		}

		public static Camera[] allCameras
		{
			get { return Object.FindObjectsOfType<Camera>().Where(c => c.enabled).OrderBy(c => c.depth).ToArray(); }
		}

		public float aspect
		{
			get { return (float)Screen.width / Screen.height; }
		}

		// An orthographic view looking down +z from the camera's position.
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			// Rotation and perspective are ignored here; in Unity both shape the result.
			var center = transform.position;
			float halfHeight = orthographicSize;
			float halfWidth = halfHeight * aspect;
			return new Vector3(center.x + (position.x - 0.5f) * 2f * halfWidth, center.y + (position.y - 0.5f) * 2f * halfHeight, center.z + position.z);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			var center = transform.position;
			float halfHeight = orthographicSize;
			float halfWidth = halfHeight * aspect;
			return new Vector3((position.x - center.x) / (2f * halfWidth) + 0.5f, (position.y - center.y) / (2f * halfHeight) + 0.5f, position.z - center.z);
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
		}

		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			return new Vector3(position.x * Screen.width, position.y * Screen.height, position.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(ScreenToViewportPoint(position));
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return ViewportToScreenPoint(WorldToViewportPoint(position));
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			var origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			// The ray always points along +z here; Unity's follows the camera's facing.
			return new Ray(origin, Vector3.forward);
		}
	}

	public class Material : Object
	{
		private readonly Dictionary<string, float> _floats = new Dictionary<string, float>();

		public Color color = Color.white;
		public Texture mainTexture;

		public Material()
		{
		}

		public Material(Material source)
		{
			name = source.name;
			color = source.color;
			mainTexture = source.mainTexture;
			foreach (var pair in source._floats)
				_floats[pair.Key] = pair.Value;
		}

		public void SetFloat(string propertyName, float value)
		{
			_floats[propertyName] = value;
		}
	}

	public class Texture : Object
	{
	}

	public class Mesh : Object
	{
		public Bounds bounds;
	}

	public class Renderer : Component
	{
		/// <summary>
		/// A shared field here; Unity's material getter gives a per-renderer copy.
		/// </summary>
		public Material material = new Material();

		public Bounds bounds
		{
			get
			{
				var filter = GetComponent<MeshFilter>();
				var local = filter != null && filter.sharedMesh != null ? filter.sharedMesh.bounds : new Bounds(Vector3.zero, Vector3.zero);
				var scale = transform.lossyScale;
				// Rotation never widens this box here, unlike Unity, whose bounds enclose the
				// rotated mesh.
				return new Bounds(transform.TransformPoint(local.center), Vector3.Scale(local.size, new Vector3(Mathf.Abs(scale.x), Mathf.Abs(scale.y), Mathf.Abs(scale.z))));
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class MeshFilter : Component
	{
		public Mesh sharedMesh;

		public Mesh mesh
		{
			// Gives the shared mesh itself; Unity's mesh getter copies it first.
			get { return sharedMesh ?? (sharedMesh = new Mesh()); }
			set { sharedMesh = value; }
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;

		public virtual Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		public override Bounds bounds
		{
			get
			{
				var scale = transform.lossyScale;
				return new Bounds(transform.TransformPoint(center), Vector3.Scale(size, new Vector3(Mathf.Abs(scale.x), Mathf.Abs(scale.y), Mathf.Abs(scale.z))));
			}
		}
	}

	public class SphereCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public float radius = 0.5f;

		public override Bounds bounds
		{
			// Scales by x alone; Unity uses the largest absolute scale axis.
			get { return new Bounds(transform.TransformPoint(center), Vector3.one * radius * 2f * transform.lossyScale.x); }
		}
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;

		// The mesh's box, as the collider's own mesh or else the mesh filter's.
		public override Bounds bounds
		{
			get
			{
				var filter = GetComponent<MeshFilter>();
				var mesh = sharedMesh ?? (filter != null ? filter.sharedMesh : null);
				if (mesh == null)
					return base.bounds;
				var scale = transform.lossyScale;
				return new Bounds(transform.TransformPoint(mesh.bounds.center), Vector3.Scale(mesh.bounds.size, new Vector3(Mathf.Abs(scale.x), Mathf.Abs(scale.y), Mathf.Abs(scale.z))));
			}
		}
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Object.FindObjectsOfType<Collider>().Where(c => c.enabled && Touches(c.bounds, position, radius)).ToArray();
		}

		public static bool CheckSphere(Vector3 position, float radius)
		{
			return OverlapSphere(position, radius).Length > 0;
		}

		private static bool Touches(Bounds b, Vector3 p, float radius)
		{
			var min = b.min;
			var max = b.max;
			var closest = new Vector3(Mathf.Clamp(p.x, min.x, max.x), Mathf.Clamp(p.y, min.y, max.y), Mathf.Clamp(p.z, min.z, max.z));
			return (closest - p).sqrMagnitude <= radius * radius;
		}
	}

	public static class Gizmos
	{
		public static Color color { get; set; } = Color.white;

		/// <summary>
		/// Draws nothing; Unity draws the box in the Scene view.
		/// </summary>
		public static void DrawWireCube(Vector3 center, Vector3 size)
		{
		}
	}

	public class AnimationClip : Object
	{
		public float length = 1f;
	}

	// Plays a clip for its length in game time; there is nothing to show.
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		private float _playingUntil = -1f;

		public bool isPlaying
		{
			get { return Time.time < _playingUntil; }
		}

		public bool Play()
		{
			_playingUntil = Time.time + (clip != null ? clip.length : 0f);
			// Always true here; Unity returns false when there is no clip.
			return true;
		}

		public void Stop()
		{
			_playingUntil = -1f;
		}
	}

	// Emits nothing: it keeps whether it plays, and for how long a non-looping system lives.
	public class ParticleSystem : Component
	{
		public float duration = 1f;
		public bool loop;
		public bool enableEmission = true;
		private float _startedAt = -1f;
		private bool _playing;

		public bool isPlaying
		{
			get { return _playing && (loop || Time.time - _startedAt < duration); }
		}

		public float time
		{
			get { return _playing ? Mathf.Min(Time.time - _startedAt, duration) : 0f; }
		}

		public void Play()
		{
			Play(true);
		}

		/// <summary>
		/// withChildren is ignored; Unity also plays child systems when it is true.
		/// </summary>
		public void Play(bool withChildren)
		{
			_startedAt = Time.time;
			_playing = true;
		}

		public void Stop()
		{
			Stop(true);
		}

		public void Stop(bool withChildren)
		{
			_playing = false;
		}

		public bool IsAlive(bool withChildren)
		{
			return isPlaying;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool playOnAwake = true;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Pause()
		{
			isPlaying = false;
		}
	}

	public static class WWW
	{
		public static string EscapeURL(string s)
		{
			// Spaces become %20 here; Unity's EscapeURL gives +.
			return Uri.EscapeDataString(s);
		}
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)CreateInstance(typeof(T));
		}

		public static ScriptableObject CreateInstance(Type type)
		{
			var so = (ScriptableObject)Activator.CreateInstance(type, true);
			so.name = type.Name;
			return so;
		}
	}
}
