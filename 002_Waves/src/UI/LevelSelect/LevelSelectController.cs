using Levels;
using UI.AboutLevel;

namespace UI.LevelSelect
{
	/// <summary>
	/// The level select scene's controller: a click on a level's place opens the about-level window for it, which starts
	/// the level through OnLoadLevel.
	/// </summary>
	public class LevelSelectController : MonoSingleton<LevelSelectController>
	{
		public const string sceneName = "UILevelSelect";

		public LevelSelectPlace[] places;
		public tk2dUIItem[] buttons;

		public LevelSelector lastSelectedSelector { get; set; }

		public static void LoadMenu()
		{
			LevelLoader.GetInstance().LoadGUI(sceneName, SetState);
		}

		/// <summary>
		/// Back while a level loads: the loading screen covers the scene already, so the menu loads behind it at once.
		/// </summary>
		public static void LoadMenuWithNoHide()
		{
			LevelLoader.GetInstance().LoadGUIAfterHide(sceneName, SetState, 5f);
		}

		private static void SetState()
		{
			GameStateController.GetInstance().SetState(GameStateController.State.LevelSelect);
		}

		private void Start()
		{
			SetState();
			UIAboutLevel.LoadScene();
			// A place's index in places is its level's id, and names its level in LevelNames.allLevelIDs.
			if (places != null)
				for (int i = 0; i < places.Length; i++)
					if (places[i] != null)
					{
						places[i].selector = new LevelSelector(i, LevelNames.allLevelIDs[i]);
						places[i].OnClick += OnPlaceClicked;
					}
			if (buttons != null)
				foreach (var button in buttons)
					if (button != null)
						button.OnClickUIItem += OnClick;
		}

		private void OnPlaceClicked(tk2dUIItem _item)
		{
			lastSelectedSelector = _item.GetComponent<LevelSelectPlace>().selector;
			if (!UIAboutLevel.IsNull)
				UIAboutLevel.GetInstance().Show();
		}

		private void OnClick(tk2dUIItem _button)
		{
			switch (_button.name)
			{
			case "Back":
				MainMenuController.LoadMenu();
				break;
			case "Upgrades":
				if (!UpgradesMenu.IsNull)
					UpgradesMenu.GetInstance().Show();
				break;
			}
		}

		public void OnLoadLevel(string _levelScene, int _levelId)
		{
			LevelStateController.GetInstance().SetLevelID(_levelId);
			LevelLoader.GetInstance().LoadLevelWithHUD(_levelScene);
		}
	}
}
