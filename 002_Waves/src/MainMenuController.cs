/*
 * Drives the main menu: LoadMenu loads the UIMainMenu GUI scene and, in the loader's callback,
 * runs the caller's action before setting the main-menu game state. Start sets that state too,
 * starts the menu music, loads the alert and credits scenes, and wires each button's click to
 * OnClick.
 */
using System;
using Libs;
using SoundEffects;
using UI;
using UI.LevelSelect;

/// <summary>
/// The main menu scene's controller: its buttons, the menu music, and the alert box that asks before quitting.
/// </summary>
public class MainMenuController : MonoSingleton<MainMenuController>
{
	public const string sceneName = "UIMainMenu";

	public tk2dUIItem[] buttons;

	public static void LoadMenu(Action _onSceneHidden = null)
	{
		LevelLoader.GetInstance().LoadGUI(sceneName, () =>
		{
			if (_onSceneHidden != null)
				_onSceneHidden();
			SetState();
		});
	}

	private static void SetState()
	{
		GameStateController.GetInstance().SetState(GameStateController.State.MainMenu);
	}

	private void Start()
	{
		SetState();
		SoundManager.GetInstance().PlayMenuMusic();
		UIAlertBox.LoadScene();
		UICredits.LoadScene();
		if (buttons != null)
			foreach (var button in buttons)
				if (button != null)
					button.OnClickUIItem += OnClick;
	}

	private void OnClick(tk2dUIItem _button)
	{
		// Buttons are matched by their game object name, and any name other than these two does
		// nothing.
		switch (_button.name)
		{
		case "Play":
			LevelSelectController.LoadMenu();
			break;
		case "Credits":
			if (!UICredits.IsNull)
				UICredits.GetInstance().Show();
			break;
		}
	}
}
