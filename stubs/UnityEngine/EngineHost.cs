// Stand-in for the Unity engine's player loop (UnityEngine): the host-side entry that the player and the tests use to
// play a scene's objects, step frames, load scenes, set input and reset the engine. Messages are found by name, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal sealed class Invocation
		{
			internal readonly string methodName;
			internal float at;
			internal readonly float repeatRate;

			internal Invocation(string methodName, float at, float repeatRate)
			{
				this.methodName = methodName;
				this.at = at;
				this.repeatRate = repeatRate;
			}
		}

		private sealed class PendingLoad
		{
			internal string scene;
			internal bool additive;
			internal AsyncOperation operation;
		}

		private static readonly List<GameObject> _objects = new List<GameObject>();
		private static readonly List<KeyValuePair<Object, float>> _destroyQueue = new List<KeyValuePair<Object, float>>();
		private static readonly List<PendingLoad> _loads = new List<PendingLoad>();
		private static readonly Dictionary<string, Action> _sceneBuilders = new Dictionary<string, Action>();
		private static readonly Dictionary<(Type, string, int), MethodInfo> _methods = new Dictionary<(Type, string, int), MethodInfo>();
		private static string _prefsPath;
		private static List<string> _scenes;

		internal static string sceneBeingLoaded;
		internal static bool quitRequested;

		// Every exception a message, coroutine or invoke threw: the engine logs them and goes on.
		public static readonly List<Exception> exceptions = new List<Exception>();

		// Raised after each scene load with the scene's name.
		public static event Action<string> SceneLoaded;

		public static bool QuitRequested
		{
			get { return quitRequested; }
		}

		// Where PlayerPrefs are kept: WAVES_PLAYERPREFS, else the user's local data folder.
		public static string PrefsPath
		{
			get
			{
				return _prefsPath ?? Environment.GetEnvironmentVariable("WAVES_PLAYERPREFS")
					?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Waves", "PlayerPrefs.json");
			}
			set
			{
				_prefsPath = value;
				PlayerPrefs.Forget();
			}
		}

		public static string ResourcesPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

		// The build's scene list, from the game's BuildScenes.txt.
		public static List<string> Scenes
		{
			get
			{
				if (_scenes == null)
				{
					var file = Path.Combine(AppContext.BaseDirectory, "BuildScenes.txt");
					_scenes = File.Exists(file)
						? File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).ToList()
						: new List<string>();
				}
				return _scenes;
			}
		}

		internal static int SceneIndex(string scene)
		{
			return Scenes.IndexOf(scene);
		}

		// What a scene holds, built when it loads (scenes themselves are not written).
		public static void RegisterScene(string scene, Action build)
		{
			_sceneBuilders[scene] = build;
		}

		public static void Reset()
		{
			foreach (var go in _objects.Where(g => g.transform.parent == null).ToList())
				DestroyNow(go);
			_objects.Clear();
			_destroyQueue.Clear();
			_loads.Clear();
			_sceneBuilders.Clear();
			SceneLoaded = null;
			exceptions.Clear();
			quitRequested = false;
			sceneBeingLoaded = null;
			Time.Reset();
			Input.Reset();
			Application.loadedLevelName = "";
			Application.loadedLevel = 0;
			Application.targetFrameRate = -1;
			QualitySettings.vSyncCount = 1;
			Screen.dpi = 160f;
			Application.systemLanguage = SystemLanguage.English;
			_prefsPath = null;
			PlayerPrefs.Forget();
		}

		public static void SetKey(KeyCode key, bool held)
		{
			if (held)
				Input.held.Add(key);
			else
				Input.held.Remove(key);
		}

		public static void SetMouse(Vector3 position, bool buttonHeld)
		{
			Input.mousePosition = position;
			SetKey(KeyCode.Mouse0, buttonHeld);
		}

		public static void SetTouches(params Touch[] touches)
		{
			Input.touchList = touches ?? new Touch[0];
		}

		// The application goes to the background (true) or comes back (false).
		public static void PauseApplication(bool paused)
		{
			foreach (var mb in Behaviours().Where(b => b.isActiveAndEnabled))
				Call(mb, "OnApplicationPause", paused, true);
		}

		// Loads a scene at once, as a finished load would.
		public static void LoadScene(string scene, bool additive = false)
		{
			DoLoad(scene, additive);
		}

		public static void RunSeconds(float seconds)
		{
			Step(Mathf.CeilToInt(seconds / Time.frameStep - 0.001f));
		}

		public static void Step(int frames = 1)
		{
			for (int i = 0; i < frames && !quitRequested; i++)
				Frame();
		}

		private static void Frame()
		{
			Input.NextFrame();
			Time.Advance();
			RunStarts();
			// FixedUpdate runs exactly once per stepped frame here, whereas Unity runs it zero or
			// more times a frame, depending on how much time has passed against its fixed
			// timestep.
			foreach (var mb in Running())
				Call(mb, "FixedUpdate", null, false);
			RunStarts();
			foreach (var mb in Running())
				Call(mb, "Update", null, false);
			foreach (var mb in Behaviours().Where(b => b._invokes.Count > 0 && b.gameObject.activeInHierarchy))
				RunInvokes(mb);
			foreach (var mb in Behaviours().Where(b => b._coroutines.Count > 0 && b.gameObject.activeInHierarchy))
				foreach (var c in mb._coroutines.ToList())
					if (c.Ready())
						c.Advance();
			foreach (var mb in Running())
				Call(mb, "LateUpdate", null, false);
			foreach (var pair in _destroyQueue.Where(p => p.Value <= Time.time).ToList())
			{
				_destroyQueue.Remove(pair);
				DestroyNow(pair.Key);
			}
			foreach (var load in _loads.ToList())
			{
				// The load's progress is made up: it rises by 0.45 a frame, capped at 0.9, until
				// the requested frame count runs out, and then jumps to 1. Unity's progress
				// follows the actual loading work instead.
				if (load.operation._framesLeft-- > 0)
				{
					load.operation.progress = Mathf.Min(0.9f, load.operation.progress + 0.45f);
					continue;
				}
				_loads.Remove(load);
				DoLoad(load.scene, load.additive);
				load.operation.progress = 1f;
				load.operation.isDone = true;
				load.operation._complete?.Invoke();
			}
		}

		private static void RunStarts()
		{
			List<MonoBehaviour> pending;
			while ((pending = Behaviours().Where(b => !b._started && b._awoken && b.isActiveAndEnabled).ToList()).Count > 0)
				foreach (var mb in pending)
				{
					if (mb._started || !mb.isActiveAndEnabled)
						continue;
					mb._started = true;
					Call(mb, "Start", null, false);
				}
		}

		private static void RunInvokes(MonoBehaviour mb)
		{
			foreach (var inv in mb._invokes.ToList())
			{
				if (inv.at > Time.time || !mb._invokes.Contains(inv))
					continue;
				if (inv.repeatRate > 0f)
					inv.at += inv.repeatRate;
				else
					mb._invokes.Remove(inv);
				Call(mb, inv.methodName, null, false);
			}
		}

		internal static AsyncOperation RequestLoad(string scene, bool additive, int frames)
		{
			if (SceneIndex(scene) < 0)
			{
				Debug.LogError("Level '" + scene + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return null;
			}
			var op = new AsyncOperation { _framesLeft = frames };
			_loads.Add(new PendingLoad { scene = scene, additive = additive, operation = op });
			return op;
		}

		private static void DoLoad(string scene, bool additive)
		{
			int index = SceneIndex(scene);
			if (!additive)
			{
				foreach (var go in _objects.Where(g => g.transform.parent == null && !g._dontDestroy).ToList())
					DestroyNow(go);
				Application.loadedLevelName = scene;
				Application.loadedLevel = index;
				Time.levelLoadTime = Time.time;
			}
			sceneBeingLoaded = scene;
			try
			{
				if (_sceneBuilders.TryGetValue(scene, out var build))
					build();
			}
			catch (Exception e)
			{
				Report(e);
			}
			sceneBeingLoaded = null;
			SceneLoaded?.Invoke(scene);
			if (!additive)
				foreach (var mb in Behaviours().Where(b => b.isActiveAndEnabled))
					Call(mb, "OnLevelWasLoaded", index, true);
		}

		internal static void Register(GameObject go)
		{
			_objects.Add(go);
		}

		internal static IEnumerable<GameObject> LiveObjects()
		{
			return _objects.Where(g => !g._destroyed).ToList();
		}

		private static List<MonoBehaviour> Behaviours()
		{
			return _objects.Where(g => !g._destroyed).SelectMany(g => g._components).OfType<MonoBehaviour>().Where(b => !b._destroyed).ToList();
		}

		private static IEnumerable<MonoBehaviour> Running()
		{
			foreach (var mb in Behaviours())
				if (mb._started && !mb._destroyed && mb.isActiveAndEnabled)
					yield return mb;
		}

		internal static void QueueDestroy(Object obj, float at)
		{
			_destroyQueue.Add(new KeyValuePair<Object, float>(obj, at));
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj._destroyed)
				return;
			if (obj is GameObject go)
			{
				var all = go.Walk(true).ToList();
				foreach (var g in all)
					if (g.activeInHierarchy)
						foreach (var mb in g._components.OfType<MonoBehaviour>().ToList())
							Disable(mb);
				foreach (var g in all)
					foreach (var c in g._components.ToList())
					{
						if (c is MonoBehaviour mb && mb._awoken)
							Call(mb, "OnDestroy", null, false);
						c._destroyed = true;
					}
				foreach (var g in all)
					g._destroyed = true;
				if (go.transform.parent != null)
					go.transform.parent._children.Remove(go.transform);
				_objects.RemoveAll(g => g._destroyed);
			}
			else if (obj is Component c)
			{
				if (c is Transform)
				{
					Debug.LogError("Can't destroy Transform component of '" + c.name + "'.");
					return;
				}
				if (c is MonoBehaviour mb)
				{
					if (c.gameObject.activeInHierarchy)
						Disable(mb);
					if (mb._awoken)
						Call(mb, "OnDestroy", null, false);
				}
				c._destroyed = true;
				c.gameObject._components.Remove(c);
			}
			else
				obj._destroyed = true;
		}

		private static void Disable(MonoBehaviour mb)
		{
			mb._coroutines.ToList().ForEach(c => c.Stop());
			if (mb._awoken && mb.enabled && mb._onEnableSent)
			{
				mb._onEnableSent = false;
				Call(mb, "OnDisable", null, false);
			}
		}

		internal static void Awaken(Component c)
		{
			if (!(c is MonoBehaviour mb) || mb._awoken)
				return;
			mb._awoken = true;
			Call(mb, "Awake", null, false);
			if (mb.enabled && mb.gameObject.activeInHierarchy && !mb._destroyed && !mb._onEnableSent)
			{
				mb._onEnableSent = true;
				Call(mb, "OnEnable", null, false);
			}
		}

		internal static void ActivationChanged(GameObject go, bool active)
		{
			var affected = new List<GameObject>();
			Collect(go, affected);
			foreach (var g in affected)
				foreach (var mb in g._components.OfType<MonoBehaviour>().ToList())
				{
					if (mb._destroyed)
						continue;
					if (!active)
						Disable(mb);
					else if (!mb._awoken)
						Awaken(mb);
					else if (mb.enabled && !mb._onEnableSent)
					{
						mb._onEnableSent = true;
						Call(mb, "OnEnable", null, false);
					}
				}
		}

		private static void Collect(GameObject go, List<GameObject> into)
		{
			into.Add(go);
			foreach (var child in go.transform._children.ToList())
				if (child.gameObject._activeSelf)
					Collect(child.gameObject, into);
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (!(b is MonoBehaviour mb) || !mb._awoken || mb._destroyed || !mb.gameObject.activeInHierarchy)
				return;
			if (mb.enabled && !mb._onEnableSent)
			{
				mb._onEnableSent = true;
				Call(mb, "OnEnable", null, false);
			}
			else if (!mb.enabled && mb._onEnableSent)
			{
				mb._onEnableSent = false;
				Call(mb, "OnDisable", null, false);
			}
		}

		// Finds the message by name on the component's class, whatever its access, with no parameter or the one given.
		private static MethodInfo Find(Type type, string name, int parameters)
		{
			var key = (type, name, parameters);
			if (_methods.TryGetValue(key, out var found))
				return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters && !m.IsGenericMethodDefinition);
			_methods[key] = found;
			return found;
		}

		internal static bool Call(MonoBehaviour mb, string name, object arg, bool withArg)
		{
			var method = withArg ? Find(mb.GetType(), name, 1) ?? Find(mb.GetType(), name, 0) : Find(mb.GetType(), name, 0);
			if (method == null)
				return false;
			var result = Run(mb, method, method.GetParameters().Length == 1 ? new[] { arg } : null);
			// Any message that returns an IEnumerator is started as a coroutine here, Update and
			// LateUpdate included. Unity only accepts coroutines for some messages such as Start,
			// and logs a script error for a coroutine Update.
			if (result is IEnumerator routine && mb.gameObject.activeInHierarchy)
				mb.StartCoroutine(routine);
			return true;
		}

		internal static object Invoke(MonoBehaviour mb, string name, object arg)
		{
			var method = (arg != null ? Find(mb.GetType(), name, 1) : null) ?? Find(mb.GetType(), name, 0);
			if (method == null)
			{
				Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + name + " couldn't be called.");
				return null;
			}
			return Run(mb, method, method.GetParameters().Length == 1 ? new[] { arg } : null);
		}

		private static object Run(MonoBehaviour mb, MethodInfo method, object[] args)
		{
			try
			{
				return method.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException ?? e);
			}
			catch (ArgumentException e)
			{
				Report(e);
			}
			return null;
		}

		internal static void Report(Exception e)
		{
			exceptions.Add(e);
			Debug.LogException(e);
		}
	}
}
