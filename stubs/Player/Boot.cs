// The scenes that the player plays (scenes are not written): the boot scene's objects, and each menu scene's controller.
using UnityEngine;

namespace EnginePlayer
{
	public static class Boot
	{
		public static void Play()
		{
			EngineHost.RegisterScene("UIMainMenu", () => ResourceManager.BuildPlain<MainMenuController>("MainMenuController"));
			EngineHost.RegisterScene("UILevelSelect", () => ResourceManager.BuildPlain<UI.LevelSelect.LevelSelectController>("LevelSelectController"));
			new GameObject("GameInitializator").AddComponent<GameInitializator>();
			new GameObject("GameController").AddComponent<GameController>();
		}
	}
}
