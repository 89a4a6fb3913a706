// The boot scene (scenes are not written): the objects that the first scene holds.
using UnityEngine;

namespace EnginePlayer
{
	public static class Boot
	{
		public static void Play()
		{
			new GameObject("GameInitializator").AddComponent<GameInitializator>();
		}
	}
}
