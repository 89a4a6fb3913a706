// The engine's player (stand-in for the Unity player): plays the boot scene and runs frames for some seconds of game time.
using System;
using System.Globalization;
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
			EngineHost.RunSeconds(seconds);
			Console.WriteLine("Ran " + Time.frameCount + " frames (" + Time.realtimeSinceStartup.ToString("0.0", CultureInfo.InvariantCulture) + " s), scene \"" + Application.loadedLevelName + "\"" + (EngineHost.QuitRequested ? ", quit" : ""));
			return EngineHost.exceptions.Count == 0 ? 0 : 1;
		}
	}
}
