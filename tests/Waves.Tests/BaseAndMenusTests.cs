/*
 * Drives the game's menu flow frame by frame through EngineHost: each test registers or loads
 * scenes, steps frames or runs seconds, feeds key and application-pause input, then checks the
 * singletons' state, the time scale and the recorded exceptions. The Back key goes through
 * PressBack, and the scene builders through RegisterMenus. Each test starts from the reset done in
 * EngineTest.
 */
namespace Tests;

using Levels;
using UI;
using UnityEngine;
using Xunit;

// The start to the main menu, the Back key (Escape) and the auto-pause.
public class BaseAndMenusTests : EngineTest
{
	private static GameStateController states
	{
		// Calls GetInstance on every access instead of keeping the instance in a field.
		get { return GameStateController.GetInstance(); }
	}

	// Escape goes down in one frame and up in the next: GetKeyUp fires in GameStateController.Update.
	private static void PressBack()
	{
		EngineHost.SetKey(KeyCode.Escape, true);
		EngineHost.Step();
		EngineHost.SetKey(KeyCode.Escape, false);
		EngineHost.Step();
	}

	private static void RegisterMenus()
	{
		// Scene names map to builders, so that a load by name, from the test or from the game,
		// creates that menu's controller.
		EngineHost.RegisterScene("UIMainMenu", () => ResourceManager.BuildPlain<MainMenuController>("MainMenuController"));
		EngineHost.RegisterScene("UILevelSelect", () => ResourceManager.BuildPlain<UI.LevelSelect.LevelSelectController>("LevelSelectController"));
	}

	[Fact]
	public void BootBringsUpTheManagersAndReachesTheMainMenu()
	{
		RegisterMenus();
		new GameObject("GameInitializator").AddComponent<GameInitializator>();
		new GameObject("GameController").AddComponent<GameController>();

		// Five frames let the initializer and controllers start up and load the main menu scene.
		EngineHost.Step(5);

		Assert.Equal(30, Application.targetFrameRate);
		Assert.Equal(0, QualitySettings.vSyncCount);
		Assert.Equal("UIMainMenu", Application.loadedLevelName);
		Assert.False(GameController.IsNull);
		Assert.False(LoadingController.IsNull);
		Assert.False(Ease.IsNull);
		Assert.False(MainMenuController.IsNull);
		Assert.Equal(GameStateController.State.MainMenu, states.state);
		Assert.True(GameController.isInMenu);
		// The main menu brings the quit alert's scene with it.
		Assert.False(UIAlertBox.IsNull);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void BackInTheMainMenuAsksBeforeQuittingNoStaysYesQuits()
	{
		RegisterMenus();
		EngineHost.LoadScene("UIMainMenu");
		EngineHost.Step(5);

		PressBack();
		// One second lets the alert's show animation finish before its status is checked.
		EngineHost.RunSeconds(1);

		var alert = UIAlertBox.GetInstance();
		Assert.Equal(UIAnimatedWindowStatus.Shown, alert.status);
		Assert.True(alert.content.activeSelf);
		// While the quit alert is up, the state reads ResetUpgrades and time is stopped.
		Assert.Equal(GameStateController.State.ResetUpgrades, states.state);
		Assert.Equal(0f, Time.timeScale);
		Assert.False(alert.pillsContainer.activeSelf);
		Assert.Equal("Quit game", alert.title.text);
		Assert.Equal(("No", "Yes"), (alert.buttonLeftText.buttonText.text, alert.buttonRightText.buttonText.text));

		// No: the alert goes, the game runs again and the state it replaced comes back.
		alert.buttonLeft.Press();
		EngineHost.RunSeconds(1);
		Assert.Equal(UIAnimatedWindowStatus.Hidden, alert.status);
		Assert.Equal(GameStateController.State.MainMenu, states.state);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(EngineHost.QuitRequested);

		PressBack();
		EngineHost.RunSeconds(1);
		// Nothing is stepped after Yes: the quit request can be seen at once.
		alert.buttonRight.Press();

		Assert.True(EngineHost.QuitRequested);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void BackInLevelSelectLoadsTheMainMenuBehindTheLoadingScreen()
	{
		RegisterMenus();
		EngineHost.LoadScene("UILevelSelect");
		EngineHost.Step(2);
		Assert.Equal(GameStateController.State.LevelSelect, states.state);

		PressBack();
		// After one second the loading screen is up but the old scene is still loaded. Three more
		// seconds swap the scene, and six more hide the screen at 100 %.
		EngineHost.RunSeconds(1);
		var loading = LoadingController.GetInstance();
		Assert.True(loading.shown);
		Assert.Equal("UILevelSelect", Application.loadedLevelName);

		EngineHost.RunSeconds(3);
		Assert.Equal("UIMainMenu", Application.loadedLevelName);
		Assert.Equal(GameStateController.State.MainMenu, states.state);
		Assert.True(loading.shown);

		EngineHost.RunSeconds(6);
		Assert.False(loading.shown);
		Assert.Equal(1f, loading.loadingPercents);
		Assert.False(LevelStateController.GetInstance().levelLoaded);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void GoingToTheBackgroundPausesARunningLevelOnly()
	{
		// Only the pause window's scene is loaded here, so the test sets states by hand to stand
		// for a level.
		GamePaused.LoadScene();
		EngineHost.Step(5);
		var paused = GamePaused.GetInstance();
		Assert.NotNull(paused);

		// Going to the background outside a level leaves the pause window hidden.
		states.SetState(GameStateController.State.LevelSelect);
		EngineHost.PauseApplication(true);
		EngineHost.Step();
		Assert.Equal(UIAnimatedWindowStatus.Hidden, paused.status);

		// Coming back from the background does not show the window either, even though the state
		// is now Level.
		states.SetState(GameStateController.State.Level);
		EngineHost.PauseApplication(false);
		EngineHost.Step();
		Assert.Equal(UIAnimatedWindowStatus.Hidden, paused.status);

		EngineHost.PauseApplication(true);
		EngineHost.RunSeconds(1);
		Assert.Equal(UIAnimatedWindowStatus.Shown, paused.status);
		Assert.Equal(GameStateController.State.LevelPaused, states.state);
		Assert.True(GameController.gamePaused);

		// Back in the paused level resumes it.
		PressBack();
		EngineHost.RunSeconds(1);
		Assert.Equal(UIAnimatedWindowStatus.Hidden, paused.status);
		Assert.Equal(GameStateController.State.Level, states.state);
		Assert.False(GameController.gamePaused);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void PauseAndPlaySetTheTimeScaleAndRaiseTheEvents()
	{
		int pausedCount = 0, unpausedCount = 0;
		GameController.OnGamePaused = () => pausedCount++;
		GameController.OnGameUnPaused = () => unpausedCount++;
		// The handlers are static, so the finally block clears them to keep the counters from
		// leaking into later tests.
		try
		{
			GameController.Pause();
			Assert.Equal(0f, Time.timeScale);
			Assert.True(GameController.gamePaused);
			Assert.Equal((1, 0), (pausedCount, unpausedCount));

			// Time stands still while paused: game-time delays wait.
			bool fired = false;
			// With the time scale at 0, a 0.1 s game-time delay has not fired even after a full
			// second.
			Timer.DelayAsync(0.1f, () => fired = true);
			EngineHost.RunSeconds(1);
			Assert.False(fired);

			GameController.Play();
			// Play restores the HUD speed multiplier as the time scale, not a fixed 1.
			Assert.Equal(HUD.SpeedMultiplier.multiplier, Time.timeScale);
			Assert.False(GameController.gamePaused);
			Assert.Equal((1, 1), (pausedCount, unpausedCount));
			Assert.Equal(Global.ConfigBase.soundVolume1x, SoundEffects.SoundManager.GetInstance().soundVolume);
			// Half a second at the restored scale covers the 0.1 s delay.
			EngineHost.RunSeconds(0.5f);
			Assert.True(fired);
		}
		finally
		{
			GameController.OnGamePaused = null;
			GameController.OnGameUnPaused = null;
		}
	}
}
