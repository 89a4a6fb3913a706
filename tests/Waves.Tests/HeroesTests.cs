namespace Tests;

using System;
using System.IO;
using System.Linq;
using Buildings;
using HUD;
using NewUnits;
using UI.Heroes;
using UnityEngine;
using Xunit;

// The bought hero in a level, the unit panel and targeting. The level has one path, from (-2, 0) to (2, 0):
// enemies walk in at its start, the hero at its end.
public class HeroesTests : EngineTest, IDisposable
{
	// The cloud save keeps its file beside the prefs: a folder of its own per test, so that no other test's save comes
	// back into this one's prefs.
	private readonly string _folder = Path.Combine(Path.GetTempPath(), "waves-tests", Guid.NewGuid().ToString());
	private Camera _camera;

	public HeroesTests()
	{
		EngineHost.PrefsPath = Path.Combine(_folder, "prefs.json");
	}

	public new void Dispose()
	{
		base.Dispose();
		if (Directory.Exists(_folder))
			Directory.Delete(_folder, true);
	}

	// What the level's scene and the HUD's hold, then the level loaded as the level select loads it.
	private void LoadLevel(string _hero, float _earnedPoints = 0f)
	{
		BELRIVEXCloudPlayerPrefs.SetString(HeroesController.boughtHeroKey, _hero);
		BELRIVEXCloudPlayerPrefs.SetFloat("HC_" + _hero + "_EarnedPoints", _earnedPoints);
		EngineHost.RegisterScene("Level_3_Lung", () =>
		{
			var cameraObject = new GameObject("Main Camera");
			cameraObject.tag = "MainCamera";
			_camera = cameraObject.AddComponent<Camera>();
			_camera.orthographicSize = 1.5f;
			tk2dUIManager.RegisterCamera(cameraObject.AddComponent<tk2dUICamera>());
			cameraObject.transform.position = new Vector3(0, 0, -10);
			var path = new GameObject("Path0");
			path.AddComponent<RawPath>();
			for (int x = -2; x <= 2; x++)
			{
				var point = new GameObject("Point");
				point.transform.parent = path.transform;
				point.transform.position = new Vector3(x, 0, 0);
			}
			var navigation = new GameObject("Navigation");
			navigation.SetActive(false);
			navigation.AddComponent<NavigationController>().pathObjects = new[] { path.transform };
			navigation.SetActive(true);
		});
		EngineHost.RegisterScene("HUD", () =>
		{
			var speed = new GameObject("SpeedMultiplier");
			speed.SetActive(false);
			new GameObject("Button").AddComponent<tk2dUIItem>().transform.parent = speed.transform;
			speed.AddComponent<SpeedMultiplier>();
			speed.SetActive(true);
			var heroPanel = HeroPanel.GetInstance();
			heroPanel.levelProgress = ResourceManager.BuildPlain<UI.UIProgressbar>("LevelProgress");
			heroPanel.scoreboard = Scoreboard.GetInstance();
			var unitPanel = UIAboutUnitPanel.GetInstance();
			unitPanel.targetUnit = ResourceManager.BuildPlain<TargetUnit>("TargetUnit");
			unitPanel.targetUnit.transform.parent = unitPanel.content.transform;
			unitPanel.targetUnit.parentPanel = unitPanel;
		});
		LevelLoader.GetInstance().LoadLevelWithHUD("Level_3_Lung");
		// The play button shows a second after the HUD is in.
		EngineHost.RunSeconds(5);
		UI.LoadingController.Instance.playButton.Press();
	}

	private static HeroExpable Hero()
	{
		return UnitsController.Instance.defensiveUnits.OfType<HeroExpable>().SingleOrDefault(h => h.state != UnitState.Dead);
	}

	private static EnemyUnit SpawnEnemy()
	{
		var units = UnitsController.Instance;
		var enemy = units.GetUnit<EnemyUnit>("Angina", units.unitsParent.transform, 0, 0);
		units.RegisterUnit(enemy);
		return enemy;
	}

	// A tap on the level at a point of the world.
	private void Press(Vector2 _point)
	{
		EngineHost.SetMouse(_camera.WorldToScreenPoint(_point), true);
		EngineHost.Step(1);
		EngineHost.SetMouse(_camera.WorldToScreenPoint(_point), false);
		EngineHost.Step(1);
	}

	[Fact]
	public void BoughtHeroSpawnsAtLevelLoadAndWalksInFromTheEndOfThePath()
	{
		LoadLevel("Hulk");

		var hero = Hero();
		Assert.IsType<Hulk>(hero);
		Assert.Equal(Global.Config.Heroes.Hulk.lives, hero.maxLives);
		Assert.Equal(1, HeroesController.Instance.heroLevel);
		Assert.True(HeroPanel.Instance.shown);
		Assert.Equal("1", HeroPanel.Instance.levelText.text);
		EngineHost.RunSeconds(6);
		// It stops 0.7 to 1.3 back from the path's end, at the spot it keeps.
		Assert.Equal(UnitState.Idle, hero.state);
		Assert.InRange(hero.position.x, 0.65f, 1.35f);
		Assert.InRange(Vector2.Distance(hero.position, HeroesController.Instance.GetLastClickedPosition("Hulk").Value), 0f, 0.05f);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void SelectedHeroWalksToThePointPressedOnThePath()
	{
		LoadLevel("Hulk");
		EngineHost.RunSeconds(6);
		var hero = Hero();
		var spot = (Vector2)hero.position;

		// Unselected, a press on the path leaves it; a press on the hero selects it; selected, a press off the path
		// leaves it too.
		Press(new Vector2(-1f, 0f));
		Press(spot);
		Assert.True(HeroesController.Instance.heroSelected);
		Press(new Vector2(0f, 1f));
		EngineHost.RunSeconds(1);
		Assert.Equal(spot, (Vector2)hero.position);
		Assert.True(HeroesController.Instance.heroSelected);

		// A press by the path's node about 0.4 from the hero sends it there: the hero's button covers the hero alone,
		// and the path takes presses within its node radius of a node. The hero's spot is drawn at random.
		var target = (Vector2)NavigationController.Instance.GetPath(0).GetClosestPoint(spot + new Vector2(-0.4f, 0f), out _)
			+ new Vector2(0f, 0.02f);
		Press(target);
		Assert.False(HeroesController.Instance.heroSelected);
		EngineHost.RunSeconds(10);
		Assert.Equal(UnitState.Idle, hero.state);
		Assert.InRange(Vector2.Distance(hero.position, target), 0f, 0.05f);
		Assert.InRange(Vector2.Distance(target, HeroesController.Instance.GetLastClickedPosition("Hulk").Value), 0f, 0.001f);

		// The hero panel and the key A select it too, Escape unselects it.
		HeroPanel.Instance.uiItem.Press();
		Assert.True(HeroesController.Instance.heroSelected);
		EngineHost.SetKey(KeyCode.Escape, true);
		EngineHost.Step(1);
		EngineHost.SetKey(KeyCode.Escape, false);
		EngineHost.Step(1);
		Assert.False(HeroesController.Instance.heroSelected);
		EngineHost.SetKey(KeyCode.A, true);
		EngineHost.Step(1);
		EngineHost.SetKey(KeyCode.A, false);
		EngineHost.Step(1);
		Assert.True(HeroesController.Instance.heroSelected);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void HeroFightsAnEnemyInReachAndItsKillRaisesItsLevelPastTheThreshold()
	{
		// 90 points of the 100 that finish level 1; the enemy is worth its lives.
		LoadLevel("Hulk", 90f);
		EngineHost.RunSeconds(6);
		var hero = Hero();
		Assert.Equal("1", HeroPanel.Instance.levelText.text);
		var enemy = SpawnEnemy();
		var enemyLives = enemy.maxLives;

		// Hidden, an enemy in reach is left alone.
		enemy.visibility = Visibility.Invisible;
		for (int i = 0; i < 900 && !hero.IsInVisibleRadius(enemy); i++)
			EngineHost.Step(1);
		Assert.True(hero.IsInVisibleRadius(enemy));
		EngineHost.RunSeconds(1f);
		Assert.Equal(UnitState.Idle, hero.state);
		Assert.Equal(UnitState.MoveOnPath, enemy.state);
		enemy.visibility = Visibility.VisibleAll;
		for (int i = 0; i < 60 && enemy.state != UnitState.Dead; i++)
			EngineHost.RunSeconds(0.5f);

		Assert.Equal(UnitState.Dead, enemy.state);
		Assert.Equal(UnitState.Idle, hero.state);
		Assert.InRange(hero.lives, 1f, hero.maxLives - 1f);
		Assert.Equal(90f + enemyLives, Global.Config.Heroes.Hulk.earnedPoints);
		Assert.Equal(2, HeroesController.Instance.heroLevel);
		Assert.Equal(90f + enemyLives, BELRIVEXCloudPlayerPrefs.GetFloat("HC_Hulk_EarnedPoints"));
		Assert.Equal(Global.Config.GetNextEarnedPoints(2), Global.Config.Heroes.Hulk.totalEarnedPoints);
		Assert.Equal("2", HeroPanel.Instance.levelText.text);
		Assert.Equal((90f + enemyLives - 100f) / 200f, HeroPanel.Instance.levelProgress.value, 0.001f);

		// Standing, it heals back to its full lives.
		EngineHost.RunSeconds(20);
		Assert.Equal(hero.maxLives, hero.lives);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void TheNanobotShootsItsEnemyDownThroughItsFirebolt()
	{
		LoadLevel("Nanobot");
		EngineHost.RunSeconds(6);
		var hero = Hero();
		var enemy = SpawnEnemy();
		for (int i = 0; i < 120 && enemy.state != UnitState.Dead; i++)
			EngineHost.RunSeconds(0.5f);

		Assert.IsType<Nanobot>(hero);
		Assert.Equal(UnitState.Dead, enemy.state);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void DeadHeroRespawnsAfterItsRateAndWalksBackToItsSpot()
	{
		LoadLevel("Hulk");
		EngineHost.RunSeconds(6);
		var spot = HeroesController.Instance.GetLastClickedPosition("Hulk").Value;

		Hero().Kill();
		EngineHost.Step(1);
		// The panel dims its thumbnail while the hero is dead.
		Assert.Equal(0.3f, HeroPanel.Instance.thumbnailSprite.color.r);
		EngineHost.RunSeconds(Global.Config.Heroes.Hulk.respawnRate - 0.5f);
		Assert.Null(Hero());
		EngineHost.RunSeconds(1f);
		var hero = Hero();
		Assert.IsType<Hulk>(hero);
		Assert.Equal(hero.maxLives, hero.lives);
		Assert.Equal(Color.white, HeroPanel.Instance.thumbnailSprite.color);
		EngineHost.RunSeconds(8);
		Assert.Equal(UnitState.Idle, hero.state);
		Assert.InRange(Vector2.Distance(hero.position, spot), 0f, 0.05f);
		Assert.Single(UnitsController.Instance.defensiveUnits);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void UnitPanelShowsAnEnemyHidesOnAPressElsewhereAndItsButtonTargetsTheEnemy()
	{
		// No hero bought: none comes.
		LoadLevel("");
		Assert.Empty(UnitsController.Instance.defensiveUnits);
		Assert.Equal(0, HeroesController.Instance.heroLevel);
		var panel = UIAboutUnitPanel.Instance;
		var enemy = SpawnEnemy();
		EngineHost.RunSeconds(1);

		Press(enemy.position);
		Assert.True(panel.shown);
		Assert.True(panel.content.activeSelf);
		Assert.Same(enemy, panel.selectedUnit);
		Assert.Equal("Angina", panel.unitName.text);
		Assert.Equal(enemy.maxLives + "/" + enemy.maxLives, panel.unitLives.text);
		Assert.Equal(enemy.attack.ToString("F1"), panel.unitAttack.text);
		Assert.Equal(DylConfigHelper.ToSpeedStringValue(enemy.speed), panel.unitSpeed.text);
		Assert.True(panel.targetUnit.gameObject.activeInHierarchy);

		EngineHost.RunSeconds(0.5f);
		panel.targetUnit.targetUnitButton.Press();
		Assert.Same(enemy, BuildingsController.Instance.targetedUnit);
		Assert.True(panel.shown);

		Press(new Vector2(0.5f, 1.2f));
		Assert.False(panel.shown);
		Assert.False(panel.content.activeSelf);
		Assert.Null(panel.selectedUnit);

		EngineHost.RunSeconds(0.5f);
		Press(enemy.position);
		Assert.True(panel.shown);
		Assert.Same(enemy, panel.selectedUnit);
		Assert.Empty(EngineHost.exceptions);
	}
}
