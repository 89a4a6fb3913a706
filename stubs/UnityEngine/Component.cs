// Stand-in for the Unity engine's Component, Behaviour and MonoBehaviour (UnityEngine): coroutines, Invoke, messages.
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

		public T GetComponent<T>()
		{
			return _gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return _gameObject.GetComponentInChildren<T>();
		}

		public T[] GetComponentsInChildren<T>()
		{
			return _gameObject.GetComponentsInChildren<T>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return _gameObject.GetComponentsInChildren<T>(includeInactive);
		}

		public bool CompareTag(string value)
		{
			return _gameObject.CompareTag(value);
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

		public void StopAllCoroutines()
		{
			foreach (var c in _coroutines.ToList())
				c.Stop();
		}

		public void Invoke(string methodName, float time)
		{
			_invokes.Add(new EngineHost.Invocation(methodName, Time.time + time, -1f));
		}
	}
}
