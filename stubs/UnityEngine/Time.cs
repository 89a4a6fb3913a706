// Stand-in for the Unity engine's Time (UnityEngine): a fixed simulated step, scaled by timeScale.
namespace UnityEngine
{
	public static class Time
	{
		// The simulated length of one frame: the game caps itself at 30 fps.
		public const float frameStep = 1f / 30f;

		private static float _timeScale = 1f;

		public static float timeScale
		{
			get { return _timeScale; }
			set { _timeScale = value < 0f ? 0f : value; }
		}

		public static float deltaTime { get; internal set; }

		public static float unscaledDeltaTime { get; internal set; }

		public static float fixedDeltaTime { get; set; } = frameStep;

		public static float time { get; internal set; }

		public static float unscaledTime { get; internal set; }

		public static float realtimeSinceStartup { get; internal set; }

		internal static float levelLoadTime;

		public static int frameCount { get; internal set; }

		internal static void Reset()
		{
			_timeScale = 1f;
			deltaTime = unscaledDeltaTime = time = unscaledTime = realtimeSinceStartup = levelLoadTime = 0f;
			fixedDeltaTime = frameStep;
			frameCount = 0;
		}

		internal static void Advance()
		{
			unscaledDeltaTime = frameStep;
			deltaTime = frameStep * _timeScale;
			time += deltaTime;
			unscaledTime += frameStep;
			realtimeSinceStartup += frameStep;
			frameCount++;
		}
	}
}
