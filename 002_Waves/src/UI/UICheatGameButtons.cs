/*
 * Debug panel, shown only when ConfigDebug.showCheatButtons is set. Unlock sets the all-levels
 * flag and reloads level select. Reset wipes the saved prefs and game data, clears that flag and
 * returns to the main menu.
 */
using UnityEngine;
using UI.LevelSelect;

namespace UI
{
	public class UICheatGameButtons : MonoBehaviourAG
	{
		public tk2dUIItem unlockButton;
		public tk2dUIItem resetButton;

		void Awake ()
		{
			SetActive(AutoSerializedAsset<ConfigDebug>.Instance.showCheatButtons);
			Assert.IsAssigned(resetButton);
			Assert.IsAssigned(unlockButton);

			resetButton.OnClick += OnClickResetButton;
			unlockButton.OnClick += OnClickUnlockButton;
		}

		void OnClickUnlockButton ()
		{
			AutoSerializedAsset<ConfigDebug>.Instance.allLevelsUnlocked = true;
			LevelSelectController.LoadMenu();
		}

		void OnClickResetButton ()
		{
			// Prefs are deleted and saved before GameData is reset and the menu reloads.
			BELRIVEXCloudPlayerPrefs.DeleteAll();
			BELRIVEXCloudPlayerPrefs.Save();

			Singleton<GameData>.GetInstance().Reset();
			AutoSerializedAsset<ConfigDebug>.Instance.allLevelsUnlocked = false;
			MainMenuController.LoadMenu();
		}
	}
}
