// Stand-in for the Unity engine's Application, QualitySettings, Screen and SystemInfo (UnityEngine): scenes are only names.
using System;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate { get; set; } = -1;

		public static string loadedLevelName { get; internal set; } = "";

		public static int loadedLevel { get; internal set; }

		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;

		public static bool CanStreamedLevelBeLoaded(string levelName)
		{
			return EngineHost.SceneIndex(levelName) >= 0;
		}

		public static void LoadLevel(string name)
		{
			EngineHost.RequestLoad(name, false, 0);
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			return EngineHost.RequestLoad(name, false, 2);
		}

		public static AsyncOperation LoadLevelAdditiveAsync(string name)
		{
			return EngineHost.RequestLoad(name, true, 2);
		}

		public static void Quit()
		{
			EngineHost.quitRequested = true;
			Debug.Log("Application.Quit");
		}

		public static void OpenURL(string url)
		{
			// Only logs here; Unity opens the link in a browser.
			Debug.Log("Application.OpenURL " + url);
		}
	}

	public static class QualitySettings
	{
		public static int vSyncCount { get; set; } = 1;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed and settable here; Unity's width and height are read-only, giving the real window.
		/// </summary>
		public static int width { get; set; } = 1024;

		public static int height { get; set; } = 768;

		public static float dpi { get; set; } = 160f;
	}

	public static class SystemInfo
	{
		public static string operatingSystem
		{
			get { return Environment.OSVersion.ToString(); }
		}

		public static int systemMemorySize { get; set; } = 2048;
	}
}
