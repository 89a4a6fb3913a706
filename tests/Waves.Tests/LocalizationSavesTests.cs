/*
 * Tests localization and saving against the engine host. LocalizationTests checks which language
 * DYLLocalization picks and that English fills any key the chosen language lacks. It also checks
 * how a localized button labels and sizes itself. SavesTests writes level progress and prefs,
 * restarts the host to read them back, and synchronizes them through a saved-game file kept beside
 * the prefs file. It also drives menu scenes for the rating window and the cheat buttons. Every
 * test asserts that the host recorded no exceptions, and static or config flags a test changes are
 * put back in finally blocks.
 */
namespace Tests;

using System;
using System.Collections.Generic;
using System.IO;
using Game;
using Libs;
using UI;
using UnityEngine;
using Xunit;
using Difficulty = UI.AboutLevel.UIDifficultySettings.Difficulty;

public class LocalizationTests : EngineTest
{
	/// <summary>
	/// The object stays inactive while the sprite, text mesh, localizationID and uppercase are set,
	/// so its components are enabled only once all of them are in place.
	/// </summary>
	private static UI.FitButtonToText Button(string _localizationID)
	{
		var go = new GameObject(_localizationID);
		go.SetActive(false);
		var button = go.AddComponent<UI.FitButtonToText>();
		button.upSprite = go.AddComponent<tk2dSlicedSprite>();
		button.buttonText = go.AddComponent<tk2dTextMesh>();
		button.localizationID = _localizationID;
		button.uppercase = true;
		go.SetActive(true);
		return button;
	}

	[Fact]
	public void ATextMeshShowsItsKeysEnglishTextAtStart()
	{
		var go = new GameObject("Title");
		var text = go.AddComponent<tk2dTextMesh>();
		go.AddComponent<DYLLocalizedTextMesh>().localizationID = "LS_Victory";

		// One frame gives the localized component its chance to write the key's text into the text
		// mesh before it is read.
		EngineHost.Step(1);

		Assert.Equal("Victory!", text.text);
		var localization = DYLLocalization.GetInstance();
		// With no custom language set and the device language English, English is the language
		// chosen.
		Assert.Equal(DYLLocalization.Localizations.en, localization.langIDEnum);
		// No line of a language file can hold an empty key: it is missing, like an unknown key.
		Assert.Null(localization.GetValue(""));
		Assert.Null(localization.GetValue("NoSuchKey"));
		// GetJSONObject gives a whole entry rather than one string; its fields, here description,
		// are read from it.
		Assert.Equal("Produces oxygen over time.", localization.GetJSONObject("ob_level1_buy").GetField("description").str);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ACustomLanguageGivesItsTextsWithEnglishForTheKeysItLacks()
	{
		var localization = DYLLocalization.GetInstance();
		// The same instance switches to German, so every later call on it answers in German.
		localization.SetCustomLanguage(SystemLanguage.German);

		Assert.Equal("Sieg!", localization.GetValue("LS_Victory"));
		Assert.Equal(DYLLocalization.Localizations.de, localization.langIDEnum);
		// AL_LeftPart_Title has no German text, so English is given for it.
		Assert.Equal("Rewards", localization.GetValue("AL_LeftPart_Title"));
		Assert.Equal("Erzeugt mit der Zeit Sauerstoff.", localization.GetJSONObject("ob_level1_buy").GetField("description").str);
		// German is not an ANSI language: buttons ask for ANSI-only texts and keep English, sized to the label.
		var yes = Button("AB_Yes_Button");
		Assert.Equal("YES", yes.buttonText.text);
		// The sprite's width follows the English label, not a German one.
		Assert.Equal(3f + 12f, yes.upSprite.dimensions.x);
		// An unknown key leaves the button on its placeholder label, uppercased, rather than
		// failing.
		Assert.Equal("TEXT", Button("NoSuchKey").buttonText.text);
		try
		{
			// useNativeLanguage is static and shared by every test, so it is set back to true in
			// finally even if the assert fails.
			LanguageSwitcher.useNativeLanguage = false;
			Assert.Equal("Victory!", localization.GetValue("LS_Victory"));
		}
		finally
		{
			LanguageSwitcher.useNativeLanguage = true;
		}
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ADeviceLanguageWithoutAFileShowsEnglish()
	{
		try
		{
			// The device language must be set before GetInstance so the instance picks French;
			// French has no file, so texts come from English while langIDEnum still reports fr.
			Application.systemLanguage = SystemLanguage.French;
			var localization = DYLLocalization.GetInstance();

			Assert.Equal("Defeat", localization.GetValue("LS_Defeat"));
			Assert.Equal(DYLLocalization.Localizations.fr, localization.langIDEnum);
		}
		finally
		{
			// Later tests expect English as the device language, so it is restored even when an
			// assert fails.
			Application.systemLanguage = SystemLanguage.English;
		}
		Assert.Empty(EngineHost.exceptions);
	}
}

public class SavesTests : EngineTest
{
	private static GameData gameData
	{
		// Fetched from the singleton on every access instead of being kept in a field.
		get { return Singleton<GameData>.GetInstance(); }
	}

	// What a new run of the program sees: the engine and the game's cache start over, the prefs file at _prefs stays.
	private static void Restart(string _prefs)
	{
		// The order matters: reset the host first, then point it back at the same prefs file, then
		// reset the game's cache so it reloads from that file.
		EngineHost.Reset();
		EngineHost.PrefsPath = _prefs;
		gameData.Reset();
	}

	[Fact]
	public void LevelProgressIsReadBackAndTheHighestDifficultyIsKept()
	{
		gameData.Reset();
		// Easy reads back as difficulty 0 and Hard as 2.
		gameData.SaveLevelData("Level_1_Mouth", 2, Difficulty.Easy);
		// Names with a _Hard or _Medium suffix are stored under the base level name, which is why
		// Level_2_Larynx is asked for below.
		gameData.SaveLevelData("Level_2_Larynx_Hard", 3, Difficulty.Hard);
		// A Medium win after a Hard win keeps difficulty 2.
		gameData.SaveLevelData("Level_2_Larynx_Medium", 1, Difficulty.Medium);
		// Fewer pills than before credit nothing; a first win with none still marks the level.
		gameData.SaveLevelData("Level_1_Mouth", 1, Difficulty.Easy);
		gameData.SaveLevelData("Level_3_Lung", 0, Difficulty.Easy);

		Restart(EngineHost.PrefsPath);

		Assert.True(gameData.LevelCompleted("Level_1_Mouth"));
		Assert.True(gameData.LevelCompleted("Level_2_Larynx"));
		Assert.True(gameData.LevelCompleted("Level_3_Lung"));
		Assert.False(gameData.LevelCompleted("Level_4_Stomach"));
		Assert.Equal(0, gameData.GetLevelCompletedDifficultyInt("Level_1_Mouth"));
		Assert.Equal(2, gameData.GetLevelCompletedDifficultyInt("Level_2_Larynx"));
		Assert.Equal(-1, gameData.GetLevelCompletedDifficultyInt("Level_4_Stomach"));
		// The later save with 1 pill did not overwrite the earlier 2.
		Assert.Equal(2, gameData.GetLevelPillsCount("Level_1_Mouth", Difficulty.Easy));
		Assert.Equal(3, gameData.GetLevelPillsCount("Level_2_Larynx", Difficulty.Hard));
		Assert.Equal(1, gameData.GetLevelPillsCount("Level_2_Larynx", Difficulty.Medium));
		Assert.Equal(0, gameData.GetLevelPillsCount("Level_2_Larynx", Difficulty.Easy));
		Assert.Equal(3, gameData.totalUnlockedLevels);
		// Pills total 2 + 3 + 1 + 0 = 6, since the smaller second save for Level_1_Mouth credits
		// nothing.
		Assert.Equal(6, Player.GetInstance().pills);
		Assert.Equal(6, Player.GetInstance().totalPills);
		Assert.Empty(EngineHost.exceptions);
	}

	private static Dictionary<string, object> SavedPrefs(string _savedGame)
	{
		// The saved game is a JSON object whose prefs entry maps each pref key to an object
		// holding its value; MiniJSON parses integers as long, hence 40L below.
		return (Dictionary<string, object>)((Dictionary<string, object>)MiniJSON.Json.Deserialize(File.ReadAllText(_savedGame)))["prefs"];
	}

	[Fact]
	public void SynchronizeWritesThePrefsToTheSavedGameAndALaterStartReadsThemBack()
	{
		// A folder of its own: the saved games lie beside the prefs file.
		var folder = Path.Combine(Path.GetTempPath(), "waves-tests", Guid.NewGuid().ToString());
		// The saved game sits in a SavedGames folder inside the same folder as the prefs file.
		var savedGame = Path.Combine(folder, "SavedGames", "BELRIVEX_CloudSave");
		try
		{
			EngineHost.PrefsPath = Path.Combine(folder, "device1.json");
			gameData.Reset();
			gameData.SaveLevelData("Level_1_Mouth", 2, Difficulty.Easy);
			Player.GetInstance().diamonds = 40;

			// As LevelLoader does on a level load.
			BELRIVEXCloudSave.Instance.Synchronize();

			Assert.Equal(40L, ((Dictionary<string, object>)SavedPrefs(savedGame)["PL_Diamonds"])["value"]);
			Assert.Contains("Level_1_Mouth", SavedPrefs(savedGame).Keys);

			// Won after the last synchronization, then the program is closed: the cloud copy is no newer and stays unapplied.
			gameData.SaveLevelData("Level_2_Larynx", 1, Difficulty.Easy);
			// After the restart, device1's prefs still hold the Level_2_Larynx win.
			Restart(EngineHost.PrefsPath);
			BELRIVEXCloudSave.Instance.Synchronize();
			Assert.True(gameData.LevelCompleted("Level_2_Larynx"));

			// An hour later, another device that won level 1 with fewer pills takes the cloud copy and synchronizes it onward.
			var saved = (Dictionary<string, object>)MiniJSON.Json.Deserialize(File.ReadAllText(savedGame));
			// The timestamp is read as a long and moved back 3600 before the file is rewritten for
			// the second device.
			saved["timestamp"] = (long)saved["timestamp"] - 3600;
			File.WriteAllText(savedGame, MiniJSON.Json.Serialize(saved));
			// A new prefs file stands for the second device, while the saved game in the shared
			// folder stays the same.
			Restart(Path.Combine(folder, "device2.json"));
			gameData.SaveLevelData("Level_1_Mouth", 1, Difficulty.Easy);
			BELRIVEXCloudSave.Instance.Synchronize();

			// After synchronizing, Level_1_Mouth keeps the saved 2 pills, not the second device's
			// 1, and the diamonds come from the saved copy.
			Assert.Equal(2, gameData.GetLevelPillsCount("Level_1_Mouth", Difficulty.Easy));
			Assert.Equal(40, Player.GetInstance().diamonds);
			Assert.Contains("Level_1_Mouth", SavedPrefs(savedGame).Keys);
			Assert.Empty(EngineHost.exceptions);
		}
		finally
		{
			// The host is reset before the folder is deleted, so it no longer points at a prefs
			// file inside it.
			EngineHost.Reset();
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void AnEasyWinsReviewRequestShowsTheRatingWindowOnce()
	{
		var review = DYLReviewRequest.GetInstance();
		var config = ConfigDebug.Asset;
		// ConfigDebug.Asset is shared, so the flag is saved here and restored in finally.
		var showRateUs = config.showRateUs;
		try
		{
			config.showRateUs = false;
			// The host builds these controllers whenever a scene of that name loads.
			EngineHost.RegisterScene("UIMainMenu", () => ResourceManager.BuildPlain<MainMenuController>("MainMenuController"));
			EngineHost.RegisterScene("UILevelSelect", () => ResourceManager.BuildPlain<UI.LevelSelect.LevelSelectController>("LevelSelectController"));
			// A request for the _Hard level shows no rating window after the menu load.
			review.RequestReview("Level_5_Kidney_Hard");
			MainMenuController.LoadMenu();
			EngineHost.RunSeconds(12);
			Assert.True(UIRating.IsNull);

			// Back in the menu: the rating scene loads before it, outlives its load and shows once the loading screen hides.
			review.RequestReview("Level_5_Kidney");
			MainMenuController.LoadMenu();
			EngineHost.RunSeconds(12);
			Assert.Equal("UIMainMenu", Application.loadedLevelName);
			Assert.Equal(UIAnimatedWindowStatus.Shown, UIRating.Instance.status);
			Assert.Equal(GameStateController.State.RateGame, GameStateController.GetInstance().state);

			UIRating.Instance.Hide();
			EngineHost.RunSeconds(2);
			// A second show request after Hide leaves the window hidden, so it appears only once.
			review.OnShowReviewRequest();
			EngineHost.RunSeconds(2);
			Assert.Equal(UIAnimatedWindowStatus.Hidden, UIRating.Instance.status);

			// Back while the level select's loading screen is up loads the main menu again.
			config.showRateUs = true;
			UI.LevelSelect.LevelSelectController.LoadMenu();
			EngineHost.RunSeconds(5);
			Assert.True(LoadingController.GetInstance().shown);
			EngineHost.SetKey(KeyCode.Escape, true);
			EngineHost.Step();
			EngineHost.SetKey(KeyCode.Escape, false);
			EngineHost.RunSeconds(15);
			Assert.Equal("UIMainMenu", Application.loadedLevelName);
			Assert.Empty(EngineHost.exceptions);
		}
		finally
		{
			config.showRateUs = showRateUs;
		}
	}

	[Fact]
	public void TheUnlockCheatOpensAllLevelsAndTheResetCheatWipesProgress()
	{
		var config = ConfigDebug.Asset;
		var shown = config.showCheatButtons;
		// Both config flags are saved here and restored in finally.
		var unlocked = config.allLevelsUnlocked;
		try
		{
			config.showCheatButtons = true;
			config.allLevelsUnlocked = false;
			gameData.Reset();
			gameData.SaveLevelData("Level_1_Mouth", 2, Difficulty.Easy);
			Player.GetInstance().diamonds = 40;
			// Once the unlock cheat loads UILevelSelect, this puts a cheat-buttons object in that
			// scene for FindObjectOfType to find.
			EngineHost.RegisterScene("UILevelSelect", () => ResourceManager.BuildPlain<UICheatGameButtons>("CheatButtons"));

			// The unlock flag changes right away; the scene change only shows after the host runs.
			ResourceManager.BuildPlain<UICheatGameButtons>("CheatButtons").unlockButton.Press();
			Assert.True(config.allLevelsUnlocked);
			EngineHost.RunSeconds(10);
			Assert.Equal("UILevelSelect", Application.loadedLevelName);

			// Reset clears the unlock flag and the progress right away, then loads the main menu.
			UnityEngine.Object.FindObjectOfType<UICheatGameButtons>().resetButton.Press();
			Assert.False(config.allLevelsUnlocked);
			Assert.False(gameData.LevelCompleted("Level_1_Mouth"));
			Assert.Equal(0, gameData.totalUnlockedLevels);
			EngineHost.RunSeconds(10);
			Assert.Equal("UIMainMenu", Application.loadedLevelName);
			Assert.Empty(EngineHost.exceptions);

			// After a restart the keys are gone from the prefs file itself, not only from the
			// cache.
			Restart(EngineHost.PrefsPath);
			Assert.False(PlayerPrefs.HasKey("Level_1_Mouth"));
			Assert.False(PlayerPrefs.HasKey("PL_Diamonds"));
			Assert.Equal(0, Player.GetInstance().pills);
		}
		finally
		{
			config.showCheatButtons = shown;
			config.allLevelsUnlocked = unlocked;
		}
	}
}
