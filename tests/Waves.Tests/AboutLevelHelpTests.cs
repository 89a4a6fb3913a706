/*
 * Drives the game's menu and help screens end to end on the engine host. Each test builds the
 * objects a screen needs by hand and wires their fields while the root is inactive, then activates
 * it and advances game time with EngineHost.RunSeconds or Step. Scenes that the game loads by name
 * come from builders given to EngineHost.RegisterScene, and the scene names it loads are collected
 * from EngineHost.SceneLoaded. Presses go through tk2dUIItem.Press, and results are read from
 * object activity, text meshes and controller state. Shared settings that a test changes
 * (ConfigDebug.Asset.allLevelsUnlocked, Screen.dpi) are put back in finally blocks, and every test
 * checks that EngineHost.exceptions is empty.
 */
namespace Tests;

using System.Collections.Generic;
using System.Linq;
using HUD;
using Levels;
using UI;
using UI.AboutLevel;
using UI.Encyclopedia;
using UI.Help;
using UI.LevelSelect;
using UnityEngine;
using Xunit;
using Difficulty = UI.AboutLevel.UIDifficultySettings.Difficulty;

public class AboutLevelHelpTests : EngineTest
{
	/// <summary>
	/// Makes a child GameObject named _name under _parent and adds a T to it; SetParent with false
	/// keeps the child's local position, rotation and scale at identity instead of keeping a world
	/// pose.
	/// </summary>
	private static T Part<T>(Component _parent, string _name) where T : Component
	{
		var go = new GameObject(_name);
		go.transform.SetParent(_parent.transform, false);
		return go.AddComponent<T>();
	}

	private static GameObject Child(Component _parent, string _name)
	{
		var go = new GameObject(_name);
		go.transform.SetParent(_parent.transform, false);
		return go;
	}

	// The "UIAboutLevel" scene: the window with its texts, three pills, restrictions and the difficulty settings
	// (buttons named after the difficulties, the start button, the locked dialog).
	private static void BuildAboutLevel()
	{
		var root = new GameObject("UIAboutLevel");
		// Built inactive so that the components added below wake only when the root is activated
		// at the end, after every field they read is set; Unity defers Awake and OnEnable on
		// inactive objects.
		root.SetActive(false);
		var window = root.AddComponent<UIAboutLevel>();
		window.content = Child(window, "Content");
		window.levelNameText = Part<tk2dTextMesh>(window, "Name");
		window.leftPartTitle = Part<tk2dTextMesh>(window, "Left");
		window.rightPartTitle = Part<tk2dTextMesh>(window, "Right");
		window.diamondsCountText = Part<tk2dTextMesh>(window, "Diamonds");
		window.tempPlaceholder = Child(window, "Configs").transform;
		window.pills = Part<PillsGainController>(window, "Pills");
		// Each pill gets a Lit child; Count reads a pill as lit while that child is active.
		for (int i = 0; i < 3; i++)
		{
			var pill = Part<UI.AboutLevel.Pill>(window.pills, "Pill" + i);
			pill.activeGO = Child(pill, "Lit");
			window.pills.pills.Add(pill);
		}
		window.restrictions = Part<UIGameRestrictions>(window, "Restrictions");
		// The rows container is a child of the window, not of the restrictions, so Restrictions
		// reads only rows placed into it and never the inactive prefab rows.
		window.restrictions.container = Child(window, "Rows").transform;
		foreach (var type in new[] { "WaveTypes", "LifeCount" })
		{
			var row = Part<UIGameRestrictionRow>(window.restrictions, type);
			row.title = Part<tk2dTextMesh>(row, "Title");
			row.gameObject.SetActive(false);
			window.restrictions.rowsPrefabs.Add(row);
		}
		var settings = window.difficultySettings = Part<UIDifficultySettings>(window, "Difficulty");
		settings.title = Part<tk2dTextMesh>(settings, "Title");
		settings.lockedDialog = Part<UILockedModeDialog>(settings, "Locked");
		settings.lockedDialog.content = Child(settings.lockedDialog, "Content");
		// Start is a tk2dUIItem that also carries the UIDeactivableButton; it goes into
		// window.buttons below so that Press can find it by the name Start.
		var start = Part<tk2dUIItem>(window, "Start");
		settings.startButton = start.gameObject.AddComponent<UIDeactivableButton>();
		settings.startButton.activeSprite = Part<tk2dSprite>(start, "On");
		settings.startButton.inactiveSprite = Part<tk2dSprite>(start, "Off");
		// The order matters: the first test reads the glow of index 0 as Easy and of index 1 as
		// Medium.
		settings.difficultyButtons = new[] { "Easy", "Medium", "Hard" }.Select(_name =>
		{
			var button = Part<tk2dUIItem>(settings, _name).gameObject.AddComponent<UIDifficultyButton>();
			button.glowSprite = Part<tk2dSprite>(button, "Glow");
			return button;
		}).ToArray();
		window.buttons = new[] { start };
		root.SetActive(true);
	}

	// The level select scene: a place for each level; returns the scenes loaded from then on.
	private static List<string> OpenLevelSelect(out LevelSelectPlace[] _places)
	{
		EngineHost.RegisterScene("UIAboutLevel", BuildAboutLevel);
		var root = new GameObject("UILevelSelect");
		root.SetActive(false);
		var controller = root.AddComponent<LevelSelectController>();
		// One place per id in LevelNames.allLevelIDs, in order, so places[i] is the level at index
		// i: places[3] is Stomach, whose levelId the first test expects to be 3.
		controller.places = _places = LevelNames.allLevelIDs.Select(_id =>
		{
			var item = Part<tk2dUIItem>(controller, _id);
			item.gameObject.AddComponent<BoxCollider>();
			return item.gameObject.AddComponent<LevelSelectPlace>();
		}).ToArray();
		root.SetActive(true);
		var loaded = new List<string>();
		EngineHost.SceneLoaded += loaded.Add;
		EngineHost.RunSeconds(0.5f);
		return loaded;
	}

	private static void Press(UIAboutLevel _window, string _button)
	{
		// Looks among the difficulty buttons and window.buttons by GameObject name; First throws
		// if no name matches. The one Step after the press lets it take effect before the caller
		// asserts.
		var buttons = _window.difficultySettings.difficultyButtons.Select(_b => _b.uiItem).Concat(_window.buttons);
		buttons.First(_b => _b.name == _button).Press();
		EngineHost.Step(1);
	}

	private static int Count(IEnumerable<PillBase> _pills, bool _lit)
	{
		// A pill counts only while its own object is active, then as lit or unlit by its activeGO;
		// a hidden pill counts in neither, so two shown lit pills and a hidden third give (2, 0).
		return _pills.Count(_p => _p.gameObject.activeSelf && _p.activeGO.activeSelf == _lit);
	}

	private static string[] Restrictions(UIAboutLevel _window)
	{
		// Enumerating a Transform yields its direct children in sibling order, so the titles come
		// in the order the rows were placed.
		return _window.restrictions.container.Cast<Transform>().Select(_t => _t.GetComponent<UIGameRestrictionRow>().title.text).ToArray();
	}

	[Fact]
	public void AboutLevelShowsTheLevelSelectsItsDifficultyAndStartsIt()
	{
		GameData.GetInstance().Reset();
		GameData.GetInstance().SaveLevelData("Level_4_Stomach", 1, Difficulty.Easy);
		// With all levels not unlocked, the locking of Hard behind Medium applies.
		ConfigDebug.Asset.allLevelsUnlocked = false;
		try
		{
			var loaded = OpenLevelSelect(out var places);
			places[3].uiItem.Press();
			EngineHost.RunSeconds(1f);

			var window = UIAboutLevel.GetInstance();
			var settings = window.difficultySettings;
			var pills = window.pills.pills;
			Assert.Equal(UIAnimatedWindowStatus.Shown, window.status);
			Assert.Equal("Stomach", window.levelNameText.text);
			Assert.Equal("80 - 100", window.diamondsCountText.text);
			// Easy is done, so Medium comes chosen: two pills, both still to gain.
			Assert.Equal(Difficulty.Medium, settings.selectedDifficulty);
			// In this window lit pills are those still to gain: Medium shows two, none gained, so
			// (2, 0); Easy below shows three with one gained, so two lit and one unlit.
			Assert.Equal((2, 0), (Count(pills, true), Count(pills, false)));
			Assert.Equal(new[] { "Stronger waves", "Only 5 lives" }, Restrictions(window));

			// Easy offers three, one of them already gained.
			Press(window, "Easy");
			Assert.Equal(Difficulty.Easy, settings.selectedDifficulty);
			Assert.Equal((2, 1), (Count(pills, true), Count(pills, false)));
			Assert.Equal(new[] { "Easy waves" }, Restrictions(window));
			Assert.True(settings.difficultyButtons[0].glowSprite.gameObject.activeSelf);
			Assert.False(settings.difficultyButtons[1].glowSprite.gameObject.activeSelf);

			// Hard waits for Medium: the locked dialog shows and Start does nothing.
			Press(window, "Hard");
			Assert.True(settings.lockedDialog.content.activeSelf);
			Assert.True(settings.startButton.isDeactivated);
			Press(window, "Start");
			// The same four seconds that the Medium start below needs to load its scene.
			EngineHost.RunSeconds(4f);
			Assert.DoesNotContain(loaded, _scene => _scene.StartsWith("Level_"));

			Press(window, "Medium");
			Assert.False(settings.lockedDialog.content.activeSelf);
			Assert.False(settings.startButton.isDeactivated);
			Press(window, "Start");
			Assert.Empty(EngineHost.exceptions);
			EngineHost.RunSeconds(4f);
			Assert.Contains("Level_4_Stomach_Medium", loaded);
			Assert.Equal(3, LevelStateController.GetInstance().levelId);
		}
		finally
		{
			// In finally, so that a failed assert does not leave later tests with locked levels.
			ConfigDebug.Asset.allLevelsUnlocked = true;
		}
	}

	// A difficulty with no scene of its own: Hard tries the Medium scene, then the level's own scene.
	[Theory]
	[InlineData(16, "Level_15_Brain_Medium")]
	[InlineData(0, "Level_1_Mouth")]
	public void StartFallsBackToTheScenesTheLevelHas(int _levelID, string _scene)
	{
		GameData.GetInstance().Reset();
		var loaded = OpenLevelSelect(out var places);
		places[_levelID].uiItem.Press();
		EngineHost.RunSeconds(1f);
		var window = UIAboutLevel.GetInstance();

		Press(window, "Hard");
		Assert.Equal(Difficulty.Hard, window.difficultySettings.selectedDifficulty);
		Press(window, "Start");
		Assert.Empty(EngineHost.exceptions);
		EngineHost.RunSeconds(4f);
		// Contains checks only that the expected scene was among those loaded, not that no other
		// was tried first.
		Assert.Contains(_scene, loaded);
	}

	private static InteractiveArrow Arrow(string _identifier)
	{
		var go = new GameObject(_identifier);
		// The identifier is set while the object is inactive, so the arrow already has it when it
		// first wakes.
		go.SetActive(false);
		var arrow = go.AddComponent<InteractiveArrow>();
		arrow.identifier = _identifier;
		go.SetActive(true);
		return arrow;
	}

	[Fact]
	public void LevelOneHelpStepsComeInTheirOrderOnTheirEvents()
	{
		// The mentor's window, tapped on its background as its scene holds it.
		EngineHost.RegisterScene("UIGameAssistant", () => ResourceManager.BuildPlain(typeof(GameAssistant), "UIGameAssistant",
			_window => ((GameAssistant)_window).background.gameObject.AddComponent<tk2dUIItem>()));
		new GameObject("LevelConfig_1_Mouth").AddComponent<Waves.LevelConfig_1_Mouth>();
		// The HUD's speed button, as the HUD scene holds it.
		var speedGo = new GameObject("SpeedMultiplier");
		// Built inactive so that the speed multiplier wakes with its text and container set.
		speedGo.SetActive(false);
		var speed = speedGo.AddComponent<SpeedMultiplier>();
		speed.speedText = Part<tk2dTextMesh>(speed, "Text");
		speed.container = Child(speed, "Container");
		var speedButton = Part<tk2dUIItem>(speed, "Button");
		speedGo.SetActive(true);
		var arrows = new[] { "HP_ClickPlaceArrow", "HP_BuyBuildingArrow", "HP_WaveIndicatorArrow", "HP_ClickSpeedMultiplier" }
			.ToDictionary(_id => _id, Arrow);
		var help = HelpController.GetInstance();
		// The content id of the step the help shows, or null when none is shown; Lit lists the
		// arrows whose objects are active.
		string Shown() => help.shownStep == null ? null : help.shownStep.contentID;
		string[] Lit() => arrows.Keys.Where(_id => arrows[_id].gameObject.activeSelf).ToArray();
		void CloseMentor()
		{
			GameAssistant.GetInstance().Hide();
			EngineHost.RunSeconds(1f);
		}

		// The level loads paused; the help waits for the HUD and for the play.
		Assert.Empty(Lit());
		GameController.Pause();
		HUDController.OnLoadedEvent();
		EngineHost.RunSeconds(1f);
		// The speed container stays hidden until its mentor step has been closed.
		Assert.False(speed.container.activeSelf);
		Assert.Null(Shown());
		GameController.Play();
		EngineHost.RunSeconds(1f);
		var mentor = GameAssistant.GetInstance();
		void TapMentor()
		{
			mentor.background.GetComponent<tk2dUIItem>().Press();
			EngineHost.RunSeconds(1f);
		}
		Assert.Equal("HP_Mentor_Level1_Welcome", Shown());
		Assert.Equal("Welcome, doctor! Germs are coming. Stop them before they get through.", mentor.text.text);
		// A tap passes the step; the mentor stays up with the next step's text, and hides after the step marked to hide.
		TapMentor();
		Assert.Equal("HP_Mentor_Level1_BuildBuildings", Shown());
		Assert.Equal(UIAnimatedWindowStatus.Shown, mentor.status);
		Assert.Equal("Build towers on the free places along the path.", mentor.text.text);
		TapMentor();
		Assert.Equal(UIAnimatedWindowStatus.Hidden, mentor.status);
		Assert.Equal(new[] { "HP_ClickPlaceArrow" }, Lit());

		// An event that a later step waits for is let go.
		help.OnClickedWaveIndicator();
		Assert.Equal(new[] { "HP_ClickPlaceArrow" }, Lit());
		// OnShownControls moves on from the place arrow to the buy arrow; OnAction with
		// ShootingBuilding then moves on to the wave indicator arrow.
		help.OnShownControls();
		Assert.Equal(new[] { "HP_BuyBuildingArrow" }, Lit());
		help.OnAction("ShootingBuilding");
		Assert.Equal(new[] { "HP_WaveIndicatorArrow" }, Lit());
		// The wave indicator sends the first wave; the speed mentor comes 10 s later and gives the speed button back.
		Waves.WaveController.GetInstance().waveIndicator.Press();
		Assert.Empty(Lit());
		EngineHost.RunSeconds(9f);
		// Nothing at 9 s and the speed step by 10.5 s: the delay lies between the two.
		Assert.Null(Shown());
		EngineHost.RunSeconds(1.5f);
		Assert.Equal("HP_Mentor_Level1_SpeedMultiplier", Shown());
		CloseMentor();
		Assert.True(speed.container.activeSelf);
		Assert.Equal(new[] { "HP_ClickSpeedMultiplier" }, Lit());
		// Pressing the speed button clears its arrow; 5.5 s later the bomb step is up and the help
		// is still in use.
		speedButton.Press();
		Assert.Empty(Lit());
		EngineHost.RunSeconds(5.5f);
		Assert.Equal("HP_Mentor_Level1_UseBonusBomb", Shown());
		Assert.True(help.beingUsed);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void EncyclopediaPagesForwardAndBackWithinItsPages()
	{
		EngineHost.RegisterScene("UIEncyclopedia", () =>
		{
			var root = new GameObject("UIEncyclopedia");
			root.SetActive(false);
			var window = root.AddComponent<UIEncyclopedia>();
			window.content = Child(window, "Content");
			window.nextButton = Part<tk2dUIItem>(window, "Next");
			var category = Part<UIEncyclopediaCategory>(window.content.transform, "Enemies");
			for (int i = 0; i < 3; i++)
				category.pages.Add(Part<UIEncyclopediaPage>(category, "Page" + i));
			root.SetActive(true);
		});
		UIEncyclopedia.LoadScene();
		EngineHost.RunSeconds(0.2f);
		var encyclopedia = UIEncyclopedia.GetInstance();
		encyclopedia.Show();
		EngineHost.RunSeconds(1f);
		var category = Object.FindObjectOfType<UIEncyclopediaCategory>();
		// Index of the first active page, or -1 if none is active.
		int Page() => category.pages.FindIndex(_p => _p.gameObject.activeSelf);

		Assert.Equal((0, true), (Page(), encyclopedia.nextButton.gameObject.activeSelf));
		// Back on the first page and Next on the last leave the page as it is; Next is hidden on
		// the last page and shown again one page back.
		category.OnSwitchToBackPage();
		Assert.Equal(0, Page());
		category.OnSwitchToNextPage();
		category.OnSwitchToNextPage();
		Assert.Equal((2, false), (Page(), encyclopedia.nextButton.gameObject.activeSelf));
		category.OnSwitchToNextPage();
		Assert.Equal(2, Page());
		category.OnSwitchToBackPage();
		Assert.Equal((1, true), (Page(), encyclopedia.nextButton.gameObject.activeSelf));
		Assert.Single(category.pages, _p => _p.gameObject.activeSelf);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void SummaryLightsAsManyPillsAsTheScore()
	{
		EngineHost.RegisterScene("UILevelSummary", () =>
		{
			var root = new GameObject("UILevelSummary");
			root.SetActive(false);
			var window = root.AddComponent<LevelSummary>();
			window.content = Child(window, "Content");
			window.pills = Part<PillsAnimated>(window.content.transform, "Pills");
			for (int i = 0; i < 3; i++)
			{
				var pill = Part<UI.Pill>(window.pills, "Pill" + i);
				pill.activeGO = Child(pill, "Lit");
				pill.inactiveGO = Child(pill, "Unlit");
				// Each pill gets a half-second animation clip; the asserts expect the pills to
				// light one after another over time.
				pill.gameObject.AddComponent<Animation>().clip = new AnimationClip { length = 0.5f };
				window.pills.pills.Add(pill);
			}
			root.SetActive(true);
		});
		LevelSummary.LoadScene();
		EngineHost.RunSeconds(0.2f);
		var summary = LevelSummary.GetInstance();
		var pills = summary.pills.pills;

		// The summary pauses the game; the pills light one after the other all the same.
		summary.SetScore(Difficulty.Easy, 2);
		summary.Show();
		EngineHost.Step(1);
		// Score 2 on Easy: one pill lit after the first frame, two after 2 s. Here lit counts the
		// score, unlike in the about-level window.
		Assert.Equal((1, 2), (Count(pills, true), Count(pills, false)));
		EngineHost.RunSeconds(2f);
		Assert.True(GameController.gamePaused);
		Assert.Equal((2, 1), (Count(pills, true), Count(pills, false)));

		summary.SetScore(Difficulty.Easy, 3);
		EngineHost.RunSeconds(2f);
		Assert.Equal((3, 0), (Count(pills, true), Count(pills, false)));

		// Medium offers two pills.
		summary.SetScore(Difficulty.Medium, 1);
		EngineHost.RunSeconds(2f);
		Assert.Equal((1, 1), (Count(pills, true), Count(pills, false)));
		// The third pill is hidden, not unlit, so Count leaves it out of (1, 1).
		Assert.False(pills[2].gameObject.activeSelf);
		Assert.Empty(EngineHost.exceptions);
	}

	// The game's config adds the loading tips in its SetupLoadingTips hook.
	private class TipsConfig : Global.ConfigBase
	{
		protected override void SetupLoadingTips()
		{
			// The level started below is at index 2, and the tip expected for it is this second
			// one, given 2 and 4; the first is given 0 and 1.
			AddTip(new LoadingTipContainer(0, 1, "HP_Mentor_Level1_Welcome"));
			AddTip(new LoadingTipContainer(2, 4, "HP_Mentor_Level1_BuildBuildings"));
		}
	}

	[Fact]
	public void StartingALevelDownloadsItsContentBehindTheLoadingScreenWithATipForIt()
	{
		new GameObject("Config").AddComponent<TipsConfig>();
		var loaded = OpenLevelSelect(out var places);
		places[2].uiItem.Press();
		EngineHost.RunSeconds(1f);
		Press(UIAboutLevel.GetInstance(), "Start");
		EngineHost.RunSeconds(2f);

		var loading = LoadingController.GetInstance();
		Assert.True(loading.shown);
		Assert.True(loading.tipText.gameObject.activeSelf);
		// The same text the mentor shows for its build step in the help test.
		Assert.Equal("Build towers on the free places along the path.", loading.tipText.text);
		Assert.Empty(EngineHost.exceptions);
		EngineHost.RunSeconds(2f);
		Assert.Contains("Level_3_Lung", loaded);
	}

	[Fact]
	public void MenuCountersShowThePlayersNumbersAndResourcesFlyToTheirAnchors()
	{
		// Twice the 160 restored in finally; the DPI-scaled title is expected at scale 2, that is
		// 320 / 160.
		Screen.dpi = 320f;
		try
		{
			// The level select's counters, a text scaled by DPI, and a resource that flies to the pills anchor.
			var root = new GameObject("UILevelSelect");
			root.SetActive(false);
			var pills = Part<LevelSelectNumPillsIndicator>(root.transform, "TotalPills");
			var diamonds = Part<UIShopDiamondsCounter>(root.transform, "Diamonds");
			var upgrades = Part<UpgradesButton>(root.transform, "Upgrades");
			foreach (var counter in new UIButtonWithCountBase[] { pills, diamonds, upgrades })
				counter.numberText = Part<tk2dTextMesh>(counter, "Text");
			var dpiText = Part<AdjustTextMeshByDPI>(root.transform, "Title");
			dpiText.textMesh = Part<tk2dTextMesh>(dpiText, "Text");
			var anchor = Part<UIResourceAnchor>(root.transform, "PillsAnchor");
			anchor.id = "AR_Anchor_Pills";
			anchor.transform.position = new Vector3(3f, 2f, 0f);
			var resource = Part<UIAnimatedResource>(root.transform, "BuyUpgrade");
			resource.id = "AR_Buy_Upgrade";
			resource.endAnchorID = anchor.id;
			resource.start = Child(resource, "Start").transform;
			resource.start.position = new Vector3(-3f, -2f, 0f);
			resource.baseContent = Part<UIAnimatedResourceContent>(resource, "Pill").transform;
			// Set before the root is activated, so the diamonds counter can show 120 when it
			// starts.
			Player.GetInstance().diamonds = 120;
			root.SetActive(true);

			EngineHost.RunSeconds(0.5f);
			Assert.Equal((2f, 2f), (dpiText.textMesh.scale.x, dpiText.textMesh.scale.y));
			Assert.Equal(("0/45", "120", "0"), (pills.numberText.text, diamonds.numberText.text, upgrades.numberText.text));
			Assert.Equal(Vector3.one, upgrades.localScale);

			// Three pills gained at a level's end: the counters follow and the upgrades button pulses.
			GameData.GetInstance().SaveLevelData("Level_4_Stomach", 3, Difficulty.Easy);
			EngineHost.RunSeconds(0.5f);
			Assert.Equal(("3/45", "3"), (pills.numberText.text, upgrades.numberText.text));
			// Mid-pulse the button's scale lies between 1.05 and 1.1, not back at 1.
			Assert.InRange(upgrades.localScale.x, 1.05f, 1.1f);

			// Three copies fly from the start to the anchor; the resource rides the controller's container meanwhile.
			UIAnimatedResourcesController.GetInstance().Play("AR_Buy_Upgrade", 3, true);
			// Play resolves endAnchorID to the anchor's transform and at once moves the resource
			// under the controller's container; after the flight it is back under root.
			Assert.Same(anchor.transform, resource.end);
			Assert.Same(UIAnimatedResourcesController.GetInstance().container, resource.transform.parent);
			EngineHost.RunSeconds(2f);
			// The copies are every content under the resource except baseContent, inactive ones
			// included.
			var copies = resource.GetComponentsInChildren<UIAnimatedResourceContent>(true).Where(_c => _c.transform != resource.baseContent).ToArray();
			Assert.Equal(3, copies.Length);
			// Vector2.Distance drops z through the implicit conversion, so only x and y must reach
			// the anchor within 0.01.
			Assert.All(copies, _c => Assert.True(Vector2.Distance(_c.position, anchor.transform.position) < 0.01f && !_c.gameObject.activeSelf));
			Assert.Same(root.transform, resource.transform.parent);
			// The copies go back to the pool and serve the next play.
			resource.Play(2);
			// Three idle copies exist, so playing two makes no new ones: the base plus three
			// copies is four contents.
			Assert.Equal(4, resource.GetComponentsInChildren<UIAnimatedResourceContent>(true).Length);
			Assert.Empty(EngineHost.exceptions);
		}
		finally
		{
			Screen.dpi = 160f;
		}
	}
}
