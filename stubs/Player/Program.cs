// The engine's player (stand-in for the Unity player): plays the boot scene and runs frames for some seconds of game time.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace EnginePlayer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			float seconds = 5f;
			for (int i = 0; i < args.Length; i++)
				if ((args[i] == "--seconds" || args[i] == "-s") && i + 1 < args.Length)
					seconds = float.Parse(args[++i], CultureInfo.InvariantCulture);
			EngineHost.SceneLoaded += scene => Console.WriteLine("Loaded scene \"" + scene + "\"");
			Boot.Play();
			EngineHost.Step(1);
			Console.WriteLine("Frame rate " + Application.targetFrameRate + ", vSync " + QualitySettings.vSyncCount);
			EngineHost.RunSeconds(seconds);
			var roots = UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null).Select(t => t.name);
			Console.WriteLine("Objects up: " + string.Join(", ", roots));
			Console.WriteLine("Ran " + Time.frameCount + " frames (" + Time.realtimeSinceStartup.ToString("0.0", CultureInfo.InvariantCulture) + " s), scene \"" + Application.loadedLevelName + "\"" + (EngineHost.QuitRequested ? ", quit" : ""));
			return EngineHost.exceptions.Count == 0 ? 0 : 1;
		}
	}
}
