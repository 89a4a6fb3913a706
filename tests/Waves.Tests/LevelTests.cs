namespace Tests;

using System;
using System.Collections.Generic;
using System.Linq;
using HUD;
using Levels;
using Levels.Level12;
using Levels.Level2;
using Levels.Level6;
using Levels.Level9;
using NewUnits;
using UI;
using UI.AboutLevel;
using UnityEngine;
using Waves;
using Xunit;

// A level played as the game joins it: LevelLoader.LoadLevelWithHUD, the level scene (its LevelConfig_*, LevelController
// and paths), the HUD, the loading screen's play button, the wave indicator, the summary and pause windows.
public class LevelTests : EngineTest
{
	private const string level1 = "Level_1_Mouth";

	public LevelTests()
	{
		foreach (var scene in EngineHost.Scenes.Where(s => s.StartsWith("Level_")))
			EngineHost.RegisterScene(scene, () => BuildLevel(scene));
		EngineHost.RegisterScene(HUDController.sceneName, BuildHUD);
		EngineHost.RegisterScene("UILevelSummary", () =>
		{
			var summary = Build<LevelSummary>("UILevelSummary", "Restart", "Menu");
			summary.content = Child(summary, "Content");
			summary.text = Child(summary, "Text").AddComponent<tk2dTextMesh>();
			summary.diamondsText = Child(summary, "Diamonds").AddComponent<tk2dTextMesh>();
			summary.helpButton = Child(summary, "Help").AddComponent<tk2dUIItem>();
		});
		EngineHost.RegisterScene("UIGamePaused", () => Build<GamePaused>("UIGamePaused", "Resume", "Restart", "Menu").content = new GameObject("Content"));
	}

	// The level scene: its config, the level controller and four paths of two points.
	private static void BuildLevel(string _scene)
	{
		var level = new GameObject(_scene);
		level.AddComponent(Type.GetType("Waves." + _scene.Replace("Level_", "LevelConfig_") + ", Waves"));
		level.AddComponent<LevelController>();
		var paths = new GameObject("Paths");
		paths.SetActive(false);
		paths.AddComponent<NavigationController>().pathObjects = Enumerable.Range(0, 4).Select(i =>
		{
			var path = new GameObject("Path" + i).AddComponent<RawPath>();
			for (int p = 0; p < 2; p++)
				Child(path, "Point" + p).transform.position = new Vector3(p, i * 0.3f, 0f);
			return path.transform;
		}).ToArray();
		paths.SetActive(true);
	}

	// The HUD scene: its controller with the pause ("Menu") and encyclopedia buttons and the controls camera, the
	// scoreboard and the speed button.
	private static void BuildHUD()
	{
		Build<HUDController>("HUD", "Menu", "Encyclopedia").controlsCamera = new GameObject("ControlsCamera").AddComponent<Camera>();
		ResourceManager.BuildPlain<Scoreboard>("Scoreboard");
		var go = new GameObject("SpeedMultiplier");
		go.SetActive(false);
		Child(go.transform, "Button").AddComponent<tk2dUIItem>();
		var speed = go.AddComponent<SpeedMultiplier>();
		speed.speedText = Child(speed, "Text").AddComponent<tk2dTextMesh>();
		speed.container = go;
		go.SetActive(true);
	}

	private static T Build<T>(string _name, params string[] _buttons) where T : MonoBehaviour
	{
		var go = new GameObject(_name);
		go.SetActive(false);
		var component = go.AddComponent<T>();
		typeof(T).GetField("buttons").SetValue(component, _buttons.Select(b => Child(component, b).AddComponent<tk2dUIItem>()).ToArray());
		go.SetActive(true);
		return component;
	}

	private static GameObject Child(Component _parent, string _name)
	{
		var child = new GameObject(_name);
		child.transform.SetParent(_parent.transform, false);
		return child;
	}

	private static void Press(tk2dUIItem[] _buttons, string _name)
	{
		_buttons.First(b => b.name == _name).Press();
	}

	private static GameStateController.State state
	{
		get { return GameStateController.GetInstance().state; }
	}

	// The level select's way in: load behind the loading screen, then its play button.
	private static void StartLevel(string _scene)
	{
		LevelLoader.GetInstance().LoadLevelWithHUD(_scene);
		EngineHost.RunSeconds(6);
		LoadingController.GetInstance().playButton.Press();
	}

	[Fact]
	public void ALevelLoadsBehindTheLoadingScreenAndRunsOnPlay()
	{
		LevelLoader.GetInstance().LoadLevelWithHUD(level1);
		EngineHost.RunSeconds(6);

		var loading = LoadingController.GetInstance();
		Assert.Equal(level1, Application.loadedLevelName);
		Assert.Equal(level1, LevelStateController.GetInstance().currLoadedLevel);
		Assert.True(HUDController.GetInstance().loaded);
		Assert.False(LevelSummary.IsNull);
		Assert.False(GamePaused.IsNull);
		Assert.Equal(GameStateController.State.LoadingLevel, state);
		Assert.True(loading.shown);
		Assert.True(loading.playButton.gameObject.activeSelf);
		Assert.True(GameController.gamePaused);

		loading.playButton.Press();
		EngineHost.Step();

		Assert.Equal(GameStateController.State.Level, state);
		Assert.False(GameController.gamePaused);
		Assert.False(loading.shown);
		// The tutorial starts with the game: its mentor's welcome is the first thing shown.
		EngineHost.RunSeconds(20);
		Assert.Equal("HP_Mentor_Level1_Welcome", UI.Help.HelpController.GetInstance().shownStep.contentID);
		Assert.Equal(20f, Player.GetInstance().lives);
		Assert.Equal(100, Player.GetInstance().oxygen);
		// No wave comes until the first is called: the clock holds at 28 % of the first wave's time.
		Assert.False(LevelStateController.GetInstance().levelStarted);
		Assert.Equal(0, WaveController.GetInstance().currWave);
		Assert.Equal(26f * 0.28f, LevelController.GetInstance().levelTime, 2);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void Level1LaunchesItsWavesOnTimeAndAClearedLevelPaysAndSavesItsPills()
	{
		StartLevel(level1);
		var player = Player.GetInstance();
		int diamonds = player.diamonds;
		var waves = WaveController.GetInstance();
		var launches = new List<float>();

		waves.waveIndicator.Press();
		for (int frame = 0; frame < 30 * 200 && state != GameStateController.State.LevelSummary; frame++)
		{
			while (launches.Count < waves.currWave)
				launches.Add(LevelController.GetInstance().levelTime);
			// Every enemy is shot down as it comes.
			foreach (var unit in UnitsController.GetInstance().enemyUnits.ToList())
				unit.Hit(unit.lives);
			EngineHost.Step();
		}

		Assert.Equal(new[] { 26, 41, 58, 81, 97, 121 }, launches.Select(t => (int)Math.Round(t)));
		var summary = LevelSummary.Instance;
		Assert.Equal(GameStateController.State.LevelSummary, state);
		Assert.True(GameController.gamePaused);
		Assert.Equal("Victory!", summary.text.text);
		var scoreboard = Scoreboard.GetInstance();
		Assert.Equal("20", scoreboard._lives.text);
		Assert.Equal(player.oxygen.ToString(), scoreboard._oxygen.text);
		Assert.EndsWith(" 6/6", scoreboard._wave.text);
		// Scores 15, 1, 1 with 20 lives: three pills, saved with the level.
		Assert.Equal(3, player.pills);
		Assert.Equal(3, player.totalPills);
		Assert.Equal(3, new GameData.Data(level1).GetNumPillsInDifficulty(UIDifficultySettings.Difficulty.Easy));
		// All six waves: the full 50–60 diamonds.
		int paid = player.diamonds - diamonds;
		Assert.InRange(paid, 50, 60);
		Assert.Equal(paid.ToString(), summary.diamondsText.text);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ALevelWhoseEnemiesEscapeEndsInDefeatPayingAtMostHalfAndRestartReloadsIt()
	{
		int loads = 0;
		EngineHost.SceneLoaded += s => loads += s == level1 ? 1 : 0;
		StartLevel(level1);
		var player = Player.GetInstance();
		int diamonds = player.diamonds;

		WaveController.GetInstance().waveIndicator.Press();
		EngineHost.RunSeconds(120);

		var summary = LevelSummary.Instance;
		Assert.Equal(GameStateController.State.LevelSummary, state);
		Assert.True(player.IsDead());
		Assert.Equal("Defeat", summary.text.text);
		Assert.True(summary.helpButton.gameObject.activeSelf);
		// More than half the waves were out, but a defeat pays at most half of the 50–60 diamonds.
		Assert.True(WaveController.GetInstance().currWave > 3);
		int paid = player.diamonds - diamonds;
		Assert.InRange(paid, 25, 30);
		Assert.Equal(paid.ToString(), summary.diamondsText.text);
		Assert.False(GameData.GetInstance().LevelCompleted(level1));
		Assert.Equal(0, player.pills);

		Press(summary.buttons, "Restart");
		EngineHost.RunSeconds(6);
		LoadingController.GetInstance().playButton.Press();
		EngineHost.Step();

		Assert.Equal(2, loads);
		Assert.Equal(GameStateController.State.Level, state);
		Assert.False(GameController.gamePaused);
		Assert.Equal(20f, player.lives);
		Assert.Equal(0, WaveController.GetInstance().currWave);
		// The lost level's end does not carry over: the new one plays its waves.
		EngineHost.RunSeconds(3);
		WaveController.GetInstance().waveIndicator.Press();
		Assert.Equal(1, WaveController.GetInstance().currWave);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ThePauseWindowsMenuReturnsToLevelSelect()
	{
		EngineHost.RegisterScene(UI.LevelSelect.LevelSelectController.sceneName, () => new GameObject("LevelSelect").AddComponent<UI.LevelSelect.LevelSelectController>());
		StartLevel("Level_4_Stomach");

		Press(HUDController.GetInstance().buttons, "Menu");
		EngineHost.RunSeconds(1);
		Assert.Equal(GameStateController.State.LevelPaused, state);
		Assert.True(GameController.gamePaused);

		Press(GamePaused.Instance.buttons, "Menu");
		EngineHost.RunSeconds(10);

		Assert.Equal("UILevelSelect", Application.loadedLevelName);
		Assert.False(UI.LevelSelect.LevelSelectController.IsNull);
		Assert.False(LevelStateController.GetInstance().levelLoaded);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void TheSpeedButtonStepsOneTwoFourAndBackWithinTheLevelsRestriction()
	{
		List<string> Presses()
		{
			var button = SpeedMultiplier.GetInstance().GetComponentInChildren<tk2dUIItem>();
			var seen = new List<string>();
			for (int i = 0; i < 4; i++)
			{
				seen.Add(Time.timeScale + " " + SpeedMultiplier.GetInstance().speedText.text);
				button.Press();
			}
			// Paused, the button does nothing.
			GameController.Pause();
			button.Press();
			Assert.Equal(0f, Time.timeScale);
			return seen;
		}

		StartLevel("Level_4_Stomach");
		Assert.Equal(new[] { "1 1x", "2 2x", "4 4x", "1 1x" }, Presses());

		// The hard level plays at 2x at least.
		StartLevel("Level_4_Stomach_Hard");
		Assert.Equal(new[] { "2 2x", "4 4x", "2 2x", "4 4x" }, Presses());
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void EveryLevelConfigSetsUpItsLevelAndWaves()
	{
		var configs = typeof(WaveConfig).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(WaveConfig))).ToList();
		Assert.Equal(46, configs.Count);
		foreach (var type in configs)
		{
			var config = (WaveConfig)new GameObject(type.Name).AddComponent(type);
			var times = config.waves.Select(w => w.time).ToList();
			// Its organ's name: "LevelConfig_4_Stomach_Hard" is the Stomach.
			var level = type.Name.Replace("LevelConfig_", "Level_").Replace("_Medium", "").Replace("_Hard", "");

			if (level != "Level_Testing")
				Assert.Equal(DYLLocalization.Instance.GetValue(level), config.levelNameLocalized);

			Assert.True(Player.GetInstance().lives > 0, type.Name);
			Assert.True(config.numWaves > 0 && config.waves.All(w => w.units.Count > 0), type.Name);
			Assert.True(times.SequenceEqual(times.OrderBy(t => t)), type.Name);
			Assert.True(config.diamondsRange.Item1 <= config.diamondsRange.Item2, type.Name);
		}
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void TheHUDsEncyclopediaButtonShowsItAndMenuWaitsTillItIsClosed()
	{
		StartLevel("Level_4_Stomach_Medium");
		var buttons = HUDController.GetInstance().buttons;

		Press(buttons, "Encyclopedia");
		EngineHost.RunSeconds(1);
		Assert.Equal(UIAnimatedWindowStatus.Shown, UIEncyclopedia.Instance.status);
		Assert.Equal(GameStateController.State.Encyclopedia, state);
		// Another window is shown: the pause menu does not open.
		Press(buttons, "Menu");
		EngineHost.RunSeconds(1);
		Assert.NotEqual(UIAnimatedWindowStatus.Shown, GamePaused.Instance.status);

		// Back closes the encyclopedia; then Menu pauses.
		EngineHost.SetKey(KeyCode.Escape, true);
		EngineHost.Step();
		EngineHost.SetKey(KeyCode.Escape, false);
		EngineHost.RunSeconds(1);
		Assert.NotEqual(UIAnimatedWindowStatus.Shown, UIEncyclopedia.Instance.status);
		Assert.Equal(GameStateController.State.Level, state);
		Press(buttons, "Menu");
		EngineHost.RunSeconds(1);
		Assert.Equal(UIAnimatedWindowStatus.Shown, GamePaused.Instance.status);
		Assert.Equal(GameStateController.State.LevelPaused, state);
		Assert.True(GameController.gamePaused);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void TheLevelCameraStartsAtItsLevelsEdgePinchZoomsAndPansOnlyZoomedInWithTheControlsCamera()
	{
		LevelCamera camera = null;
		// A tall level, 3 wide and 4 high, that starts at its bottom; at size 1 the view is 2.67 x 2.
		EngineHost.RegisterScene("Level_3_Lung", () =>
		{
			BuildLevel("Level_3_Lung");
			var go = new GameObject("LevelCamera");
			go.SetActive(false);
			go.AddComponent<Camera>().orthographicSize = 1f;
			camera = go.AddComponent<LevelCamera>();
			camera.contentBounds = new Bounds(Vector3.zero, new Vector3(3f, 4f, 0f));
			camera.position = new Vector3(0f, 0f, -10f);
			go.SetActive(true);
		});
		StartLevel("Level_3_Lung");
		var controls = HUDController.GetInstance().controlsCamera;
		void Drag(float _fromX, float _toX)
		{
			EngineHost.SetMouse(new Vector3(_fromX, 400f, 0f), true);
			EngineHost.Step();
			EngineHost.SetMouse(new Vector3(_toX, 400f, 0f), true);
			EngineHost.Step();
			EngineHost.SetMouse(new Vector3(_toX, 400f, 0f), false);
			EngineHost.RunSeconds(1);
		}
		void AssertAt(float _x, float _y, float _size)
		{
			Assert.Equal((_x, _y, _size), ((float)Math.Round(camera.position.x, 2), (float)Math.Round(camera.position.y, 2), (float)Math.Round(camera.orthographicSize, 2)));
			// The controls camera follows, at its own depth.
			Assert.Equal(new Vector3(camera.position.x, camera.position.y, 0f), controls.transform.position);
			Assert.Equal(camera.orthographicSize, controls.orthographicSize);
		}

		EngineHost.RunSeconds(1);
		AssertAt(0f, 1f, 1f);
		// Zoomed out, a drag does not pan.
		Drag(500f, 300f);
		AssertAt(0f, 1f, 1f);
		// Two fingers spreading by 100 px zoom in by 0.5, to the least size.
		EngineHost.SetTouches(new Touch { position = new Vector2(400f, 384f), deltaPosition = new Vector2(-50f, 0f), phase = TouchPhase.Moved },
			new Touch { position = new Vector2(624f, 384f), deltaPosition = new Vector2(50f, 0f), phase = TouchPhase.Moved });
		EngineHost.Step();
		EngineHost.SetTouches();
		EngineHost.RunSeconds(1);
		AssertAt(0f, 1f, 0.5f);
		// A drag of 200 px left moves the view 200 / 768 of its height right; 1000 px takes it to the level's edge.
		Drag(500f, 300f);
		Assert.True(camera.drag);
		AssertAt(0.26f, 1f, 0.5f);
		Drag(1000f, 0f);
		AssertAt(0.83f, 1f, 0.5f);
		Assert.Empty(EngineHost.exceptions);
	}

	// A clip that plays once, for a second.
	private static tk2dSpriteAnimationClip[] OneSecondClip()
	{
		return new[] { new tk2dSpriteAnimationClip { frames = new[] { new tk2dSpriteAnimationFrame() }, fps = 1f, wrapMode = tk2dSpriteAnimationClip.WrapMode.Once } };
	}

	[Fact]
	public void Level6RevealsItsHiddenPathWhenTheMentorOfItsWaveIsClosed()
	{
		const string level6 = "Level_6_SmallIntestine_Medium";
		PathUnhide reveal = null;
		// The reveal is in the level's scene before its config asks for it.
		EngineHost.RegisterScene(level6, () =>
		{
			reveal = (PathUnhide)ResourceManager.BuildPlain(typeof(PathUnhide), "PathUnhide", _c => ((PathUnhide)_c).pathAnimation.clips = OneSecondClip());
			BuildLevel(level6);
		});
		StartLevel(level6);
		var help = UI.Help.HelpController.GetInstance();
		WaveController.GetInstance().waveIndicator.Press();
		for (int frame = 0; frame < 30 * 600 && help.shownStep == null; frame++)
		{
			foreach (var unit in UnitsController.GetInstance().enemyUnits.ToList())
				unit.Hit(unit.lives);
			EngineHost.Step();
		}
		Assert.Equal("HP_Mentor_Level4_CreatedNewPath", help.shownStep.contentID);
		Assert.Equal(7, WaveController.GetInstance().currWave);
		Assert.False(reveal.pathShown);

		GameAssistant.GetInstance().Hide();
		EngineHost.RunSeconds(1);
		Assert.True(reveal.pathShown);
		Assert.True(GameController.gamePaused);
		Assert.True(reveal.darkOvelay.activeSelf && reveal.pathOverlay.gameObject.activeSelf);
		EngineHost.RunSeconds(2);
		Assert.True(reveal.pathAnimation.Playing);
		// The animation's end lets the game go on, and the overlays fade out.
		EngineHost.RunSeconds(1);
		Assert.False(GameController.gamePaused);
		EngineHost.RunSeconds(1.5f);
		Assert.False(reveal.darkOvelay.activeSelf || reveal.pathOverlay.gameObject.activeSelf);
		Assert.Equal(GameStateController.State.Level, state);
		Assert.Empty(EngineHost.exceptions);
	}

	// A gate across path _path at x = 0.5, 0.4 wide, and its controller's small trigger at the gate's middle.
	private static T Gate<T>(int _path) where T : Turnstile
	{
		var gate = new GameObject(typeof(T).Name).AddComponent<T>();
		gate.center = new Vector3(0.5f, _path * 0.3f, 0f);
		gate.extents = new Vector3(0.4f, 0.2f, 0f);
		ResourceManager.BuildPlain(typeof(TurnstileController), "Turnstiles", _c =>
		{
			var controller = (TurnstileController)_c;
			controller.position = gate.center;
			controller.turnstiles = new Turnstile[] { gate };
			controller.SetRangeRadius(new Vector2(0.05f, 0.05f));
		});
		return gate;
	}

	[Fact]
	public void Level2sTrainLevel9sTurnstilesAndLevel12sBridgeDoTheirLevelsEvents()
	{
		// Level 2 has no config in the build: its train alone, first after 2 s, then every 2 to 50 s.
		var train = ResourceManager.BuildPlain<Train>("Train");
		train.animation.clip = new AnimationClip { length = 1f };
		var starts = new List<float>();
		for (int frame = 0, was = 0; frame < 30 * 200; frame++, was = train.animation.isPlaying ? 1 : 0)
		{
			EngineHost.Step();
			if (train.animation.isPlaying && was == 0)
				starts.Add(frame / 30f);
		}
		Assert.Equal(2f, starts[0], 1);
		Assert.True(starts.Count > 4 && starts.Zip(starts.Skip(1), (a, b) => b - a).All(gap => gap > 1.9f && gap < 50.1f), string.Join(" ", starts));

		// Level 9: a unit through the healing gate gets 60 % of its lives back, one through the speeding gate walks 5x.
		EngineHost.RegisterScene("Level_9_Pancreas", () =>
		{
			BuildLevel("Level_9_Pancreas");
			Gate<HealingTurnstile>(0);
			Gate<SpeedingTurnstile>(1);
		});
		StartLevel("Level_9_Pancreas");
		var spawn = new GameObject("Spawn").transform;
		var units = UnitsController.GetInstance();
		var healed = units.recycler.GetUnit("Angina", spawn, 0, 0);
		var sped = units.recycler.GetUnit("Angina", spawn, 1, 0);
		healed.Hit(healed.initLives * 0.7f);
		while (healed.position.x < 0.45f)
			EngineHost.Step();
		Assert.Equal(healed.initLives * 0.9f, healed.lives, 3);
		Assert.IsType<SpeedingTurnstile>(sped.speedingTurnstile);
		Assert.InRange(sped.speed, sped.initSpeed * 4.5f, sped.initSpeed * 5f);

		// Level 12: the bridge over path 1 comes out with the first wave; broken, it cuts the path and kills who is on it.
		Bridge bridge = null;
		EngineHost.RegisterScene("Level_12_LeftLung_Medium", () =>
		{
			BuildLevel("Level_12_LeftLung_Medium");
			bridge = (Bridge)ResourceManager.BuildPlain(typeof(Bridge), "Bridge", _c =>
			{
				_c.transform.position = new Vector3(0.5f, 0.3f, 0f);
				((Bridge)_c).destroyAnimation.clips = OneSecondClip();
				// Its deck, across the path and deep enough for the units' depths (the stand-in's MeshCollider has no mesh).
				_c.gameObject.AddComponent<BoxCollider>().size = new Vector3(0.3f, 0.2f, 100f);
			});
		});
		StartLevel("Level_12_LeftLung_Medium");
		units = UnitsController.GetInstance();
		bridge.affectedNodes = new[] { WayPointPathNavigation.Path.GetInstance().FindPath(1, false).start };
		Assert.Equal(Visibility.Invisible, bridge.visibility);
		WaveController.GetInstance().waveIndicator.Press();
		Assert.Equal(Visibility.VisibleAll, bridge.visibility);
		var onBridge = units.recycler.GetUnit("Angina", spawn, 1, 0);
		var elsewhere = units.recycler.GetUnit("Angina", spawn, 0, 0);
		while (onBridge.position.x < 0.5f)
			EngineHost.Step();

		bridge.Hit(3499f);
		EngineHost.Step();
		Assert.False(bridge.destroying);
		bridge.Hit(1f);
		EngineHost.Step();
		Assert.True(bridge.destroying && bridge.damagedSprite.gameObject.activeSelf && !bridge.undamagedSprite.gameObject.activeSelf);
		Assert.DoesNotContain(bridge, units.enemyUnits);
		Assert.DoesNotContain(onBridge, units.enemyUnits);
		Assert.Contains(elsewhere, units.enemyUnits);
		Assert.Null(WayPointPathNavigation.Path.GetInstance().FindPath(1, true));
		EngineHost.RunSeconds(1.1f);
		Assert.True(bridge.destroyed && !bridge.destroying && !bridge.destroyAnimation.gameObject.activeSelf);
		Assert.Empty(EngineHost.exceptions);
	}
}
