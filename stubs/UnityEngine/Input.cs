// Stand-in for the Unity engine's Input (UnityEngine): keys, mouse and touches set by the player or a test through EngineHost.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> _heldLastFrame = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> _down = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> _up = new HashSet<KeyCode>();
		internal static Touch[] touchList = new Touch[0];

		public static Vector3 mousePosition { get; internal set; }

		public static int touchCount
		{
			get { return touchList.Length; }
		}

		public static Touch[] touches
		{
			get { return (Touch[])touchList.Clone(); }
		}

		public static Touch GetTouch(int index)
		{
			// An index outside the touches throws an IndexOutOfRangeException here, while Unity
			// throws an ArgumentException.
			return touchList[index];
		}

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return _down.Contains(key);
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return _up.Contains(key);
		}

		public static bool GetMouseButton(int button)
		{
			return GetKey(KeyCode.Mouse0 + button);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return GetKeyDown(KeyCode.Mouse0 + button);
		}

		public static bool GetMouseButtonUp(int button)
		{
			return GetKeyUp(KeyCode.Mouse0 + button);
		}

		// At the start of a frame: what went down and up since the last one.
		internal static void NextFrame()
		{
			_down.Clear();
			_up.Clear();
			foreach (var k in held)
				if (!_heldLastFrame.Contains(k))
					_down.Add(k);
			foreach (var k in _heldLastFrame)
				if (!held.Contains(k))
					_up.Add(k);
			_heldLastFrame.Clear();
			_heldLastFrame.UnionWith(held);
		}

		internal static void Reset()
		{
			held.Clear();
			_heldLastFrame.Clear();
			_down.Clear();
			_up.Clear();
			touchList = new Touch[0];
			mousePosition = Vector3.zero;
		}
	}
}
