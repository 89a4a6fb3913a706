// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour (UnityEngine): coroutines, Invoke, messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Component : Object
	{
		[NonCloned]
		internal GameObject _gameObject;

		public GameObject gameObject
		{
			get { return _gameObject; }
		}

		public Transform transform
		{
			get { return _gameObject == null ? null : _gameObject.transform; }
		}

		public override string name
		{
			get { return _gameObject == null ? base.name : _gameObject.name; }
			set
			{
				if (_gameObject != null)
					_gameObject.name = value;
				else
					base.name = value;
			}
		}

		public string tag
		{
			get { return _gameObject.tag; }
			set { _gameObject.tag = value; }
		}

		public Camera camera
		{
			get { return GetComponent<Camera>(); }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public Collider collider
		{
			get { return GetComponent<Collider>(); }
		}

		public Renderer renderer
		{
			get { return GetComponent<Renderer>(); }
		}

		public ParticleSystem particleSystem
		{
			get { return GetComponent<ParticleSystem>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public T GetComponent<T>()
		{
			return _gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return _gameObject.GetComponent(type);
		}

		public Component GetComponent(string type)
		{
			return _gameObject.GetComponent(type);
		}

		public T[] GetComponents<T>()
		{
			return _gameObject.GetComponents<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return _gameObject.GetComponentInChildren<T>();
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			return _gameObject.GetComponentInChildren<T>(includeInactive);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return _gameObject.GetComponentsInChildren<T>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return _gameObject.GetComponentsInChildren<T>(includeInactive);
		}

		public T GetComponentInParent<T>()
		{
			return _gameObject.GetComponentInParent<T>();
		}

		public T[] GetComponentsInParent<T>()
		{
			return _gameObject.GetComponentsInParent<T>();
		}

		public bool CompareTag(string value)
		{
			return _gameObject.CompareTag(value);
		}

		public void SendMessage(string methodName)
		{
			_gameObject.SendMessage(methodName);
		}

		public void SendMessage(string methodName, object value)
		{
			_gameObject.SendMessage(methodName, value);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			_gameObject.SendMessage(methodName, value, options);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			_gameObject.SendMessage(methodName, options);
		}

		public void BroadcastMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			_gameObject.BroadcastMessage(methodName, value, options);
		}
	}

	public class Behaviour : Component
	{
		private bool _enabled = true;

		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value)
					return;
				_enabled = value;
				EngineHost.EnabledChanged(this);
			}
		}

		public bool isActiveAndEnabled
		{
			get { return _enabled && _gameObject != null && _gameObject.activeInHierarchy; }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		[NonCloned] internal bool _awoken;
		[NonCloned] internal bool _started;
		[NonCloned] internal bool _onEnableSent;
		[NonCloned] internal readonly List<Coroutine> _coroutines = new List<Coroutine>();
		[NonCloned] internal readonly List<EngineHost.Invocation> _invokes = new List<EngineHost.Invocation>();

		public bool useGUILayout { get; set; }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (routine == null)
				return null;
			if (_gameObject == null || !_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			var c = new Coroutine(this, routine);
			_coroutines.Add(c);
			c.Advance();
			return c;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			var routine = EngineHost.Invoke(this, methodName, value) as IEnumerator;
			var c = StartCoroutine(routine);
			if (c != null)
				c.methodName = methodName;
			return c;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (var c in _coroutines.Where(c => c.routine == routine).ToList())
				c.Stop();
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null)
				routine.Stop();
		}

		public void StopCoroutine(string methodName)
		{
			foreach (var c in _coroutines.Where(c => c.methodName == methodName).ToList())
				c.Stop();
		}

		public void StopAllCoroutines()
		{
			foreach (var c in _coroutines.ToList())
				c.Stop();
		}

		public void Invoke(string methodName, float time)
		{
			_invokes.Add(new EngineHost.Invocation(methodName, Time.time + time, -1f));
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			_invokes.Add(new EngineHost.Invocation(methodName, Time.time + time, repeatRate));
		}

		public void CancelInvoke()
		{
			_invokes.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			_invokes.RemoveAll(i => i.methodName == methodName);
		}

		public bool IsInvoking()
		{
			return _invokes.Count > 0;
		}

		public bool IsInvoking(string methodName)
		{
			return _invokes.Any(i => i.methodName == methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
