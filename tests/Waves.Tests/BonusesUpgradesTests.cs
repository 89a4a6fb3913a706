/*
 * Drives the game headless through EngineHost: each test registers scene builders (level plus HUD,
 * or the upgrades menu), loads the level or opens the menu, steps simulated time and presses UI
 * items as a player would. The builders make the objects the game's loader would and keep them in
 * fields, so assertions reach them once the scene has loaded. Register a scene before loading it:
 * RegisterLevelScenes before LoadLevel, RegisterUpgradesScene before OpenUpgradesMenu. Prefs go to
 * a temporary folder for each test instance, and Dispose puts back the statics a level load
 * changes and deletes that folder.
 */
namespace Tests;

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Bonuses;
using UI;
using Upgrades;
using UnityEngine;
using Xunit;

// The electric-shock bonus, the HUD shop's health item, the upgrades menu, and the bought upgrades applied at
// level load. The level is Level_4_Stomach: its scene holds two long paths and a place with a shooting building; the
// HUD scene holds the bonus slots (1: electric shock, 3: shop) and the shop window with its health item.
public class BonusesUpgradesTests : EngineTest, IDisposable
{
	/// <summary>
	/// FillFields is private, so it is found by reflection once; if it is renamed or its binding
	/// changes this is null and every Plain call throws.
	/// </summary>
	private static readonly MethodInfo _fillFields = typeof(ResourceManager).GetMethod("FillFields", BindingFlags.NonPublic | BindingFlags.Static);
	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets a fresh folder.
	/// </summary>
	private readonly string _folder = Path.Combine(Path.GetTempPath(), "waves-tests", Guid.NewGuid().ToString());

	/// <summary>
	/// Set by the scene builders below, so these stay null until the matching scene has loaded.
	/// </summary>
	private ElectricShock _shock;
	private Bomb _bomb;
	private Bonuses.Adrenaline _adrenaline;
	private Buildings.Building _farBuilding;
	private Shop _shop;
	private HUD.Health _health;
	private HUD.Oxygen _oxygen;
	private HUD.Adrenaline _adrenalineItem;
	private HUD.AllBonuses _allBonuses;
	private HUD.Golem _golem;
	private Buildings.Building _building;
	private UpgradesMenu _menu;
	private UpgradeIcon _shock1, _shock2, _economic1, _building1;

	// The saved games sit beside the prefs file: a folder of its own keeps other tests' cloud copies out.
	public BonusesUpgradesTests()
	{
		EngineHost.PrefsPath = Path.Combine(_folder, "prefs.json");
	}

	void IDisposable.Dispose()
	{
		// A level load sets the upgrades that every place shares: back to what a new run of the program has.
		Buildings.PlaceController.rangeUpgrade = Buildings.PlaceController.damageUpgrade = Buildings.PlaceController.salePercents = 0f;
		// Leg Medium plays at double speed, which the HUD keeps in a static until the level is left.
		typeof(HUD.SpeedMultiplier).GetField("_multiplier", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 1f);
		// The explicit IDisposable.Dispose can't be called by its simple name, so this call
		// reaches the inherited Dispose and doesn't recurse.
		Dispose();
		// Deleted recursively because the prefs file and saved games sit inside; the folder may
		// not exist if a test never wrote prefs.
		if (Directory.Exists(_folder))
			Directory.Delete(_folder, true);
	}

	// A scene object as the game's loader builds a prefab (blank sprites, texts and buttons in its inspector fields),
	// under a parent still inactive, so that the test wires the rest before Awake.
	private static T Plain<T>(GameObject _parent, string _name) where T : Component
	{
		var go = new GameObject(_name);
		// worldPositionStays false keeps the new object at local identity under its parent.
		go.transform.SetParent(_parent.transform, false);
		var component = go.AddComponent<T>();
		// Fields are filled before the caller wires anything; Awake waits because an ancestor is
		// still inactive.
		_fillFields.Invoke(null, new object[] { component });
		return component;
	}

	private static GameObject Root(string _name)
	{
		var root = new GameObject(_name);
		// Starts inactive so no child's Awake runs until the builder calls SetActive(true) at the
		// end.
		root.SetActive(false);
		return root;
	}

	private static Transform Node(GameObject _parent, string _name, Vector3 _position)
	{
		var go = new GameObject(_name);
		go.transform.SetParent(_parent.transform, false);
		// Set after parenting, so _position is a world position, not a local one.
		go.transform.position = _position;
		return go.transform;
	}

	private void RegisterLevelScenes(string _level = "Level_4_Stomach")
	{
		EngineHost.RegisterScene(_level, () =>
		{
			var root = Root("Level");
			var navigation = Plain<NavigationController>(root, "Paths");
			// Two paths of three nodes each: path p has nodes at (0,p), (10,p) and (20,p).
			navigation.pathObjects = new Transform[2];
			for (int p = 0; p < 2; p++)
			{
				var path = Plain<RawPath>(root, "Path" + p);
				for (int i = 0; i < 3; i++)
					Node(path.gameObject, "P" + i, new Vector3(i * 10f, p, 0f));
				navigation.pathObjects[p] = path.transform;
			}
			// A place with a shooting building at the origin, another far from it.
			foreach (var x in new[] { 0f, 5f })
			{
				var place = Plain<Buildings.PlaceController>(root, "Place");
				place.transform.position = new Vector3(x, 3f, 0f);
				place.gameObject.AddComponent<tk2dUIItem>();
				place.controls = Plain<Controls.Controller>(place.gameObject, "Controls");
				place.platform = Plain<Buildings.Platform>(place.gameObject, "Platform");
				place.platform.controls = place.controls;
				place.vitamineBonusRadius = Plain<Controls.VitamineBonusRadius>(place.gameObject, "BonusRadius");
				var building = Plain<Buildings.ShootingBuilding>(place.platform.gameObject, "ShootingBuilding");
				// The place at (0,3) gives _building and the one at (5,3) gives _farBuilding; the
				// adrenaline test drops on the first and expects the second untouched.
				if (x == 0f)
					_building = building;
				else
					_farBuilding = building;
			}
			root.SetActive(true);
		});
		EngineHost.RegisterScene("HUD", () =>
		{
			var root = Root("HUD");
			// A SpeedMultiplier with a child button, as the HUD scene has.
			Plain<tk2dUIItem>(Plain<HUD.SpeedMultiplier>(root, "SpeedMultiplier").gameObject, "Button");
			_shock = Plain<ElectricShock>(root, "ElectricShock");
			_shop = Plain<Shop>(root, "Shop");
			_bomb = Plain<Bomb>(root, "Bomb");
			_adrenaline = Plain<Bonuses.Adrenaline>(root, "Adrenaline");
			// Root children in order are SpeedMultiplier, ElectricShock, Shop, Bomb and
			// Adrenaline.
			foreach (var bonus in new Bonus[] { _bomb, _shock, _adrenaline, _shop })
			{
				// tk2dUIManager finds pressed items by collider bounds, so each slot's object gets
				// a box.
				bonus.gameObject.AddComponent<BoxCollider>();
				bonus.iconContainer = Node(bonus.gameObject, "Icon", Vector3.zero);
				bonus.center = bonus.transform;
				// The slots sit along the bottom of the screen.
				bonus.transform.position = new Vector3(bonus.transform.GetSiblingIndex() - 4f, -4.5f, 0f);
			}
			_shop.shop = Plain<HUD.HUDShopWindow>(root, "ShopWindow");
			// content isn't set here and Awake hasn't run, so it must already hold a transform
			// when Plain returns.
			_health = Plain<HUD.Health>(_shop.shop.content, "Health");
			_oxygen = Plain<HUD.Oxygen>(_shop.shop.content, "Oxygen");
			_adrenalineItem = Plain<HUD.Adrenaline>(_shop.shop.content, "Adrenaline");
			_adrenalineItem.adrenalineBonus = _adrenaline;
			_allBonuses = Plain<HUD.AllBonuses>(_shop.shop.content, "AllBonuses");
			// Only the three charging bonuses, not the shop; the shop-items test checks these
			// three end up Charged.
			_allBonuses.bonuses = new Bonus[] { _bomb, _shock, _adrenaline };
			_golem = Plain<HUD.Golem>(_shop.shop.content, "Golem");
			_shop.shop.icons = new HUD.HUDShopIcon[] { _health, _oxygen, _adrenalineItem, _allBonuses, _golem };
			_shop.shop.shopBonus = _shop;
			// All four slots, the shop included, under one controller.
			Plain<BonusController>(root, "Bonuses").bonuses = new Bonus[] { _bomb, _shock, _adrenaline, _shop };
			root.SetActive(true);
		});
	}

	private void RegisterUpgradesScene()
	{
		EngineHost.RegisterScene("UIUpgrades", () =>
		{
			var root = Root("UIUpgrades");
			_menu = Plain<UpgradesMenu>(root, "UpgradesMenu");
			_menu.iconContainer = Node(root, "IconContainer", Vector3.zero);
			// An icon's object is named by its level, its parent by its upgrade line.
			var shock = Node(_menu.content, "Electroshock", Vector3.zero).gameObject;
			// Objects are named by level under a parent named by line, which gives pref keys such
			// as "UP_BonusBought_Electroshock/1".
			_shock1 = Plain<Upgrades.Electroshock.Level1>(shock, "1");
			_shock2 = Plain<Upgrades.Electroshock.Level2>(shock, "2");
			// The link in both directions makes level 2 buyable only after level 1, and keeps
			// level 1 from being sold while level 2 is bought.
			_shock2.parent = _shock1;
			_shock1.childs = new[] { _shock2 };
			_economic1 = Plain<Upgrades.Economic.Level1>(Node(_menu.content, "Economic", Vector3.zero).gameObject, "1");
			_building1 = Plain<Upgrades.BuildingUpgrades.Level1>(Node(_menu.content, "BuildingUpgrade", Vector3.zero).gameObject, "1");
			_menu.icons = new[] { _shock1, _shock2, _economic1, _building1 };
			root.SetActive(true);
		});
	}

	private void LoadLevel(string _level = "Level_4_Stomach")
	{
		LevelLoader.GetInstance().LoadLevelWithHUD(_level);
		// Five seconds lets the loading screen bring in both scenes before its play button is
		// pressed.
		EngineHost.RunSeconds(5);
		UI.LoadingController.GetInstance().playButton.Press();
	}

	private void OpenUpgradesMenu()
	{
		UpgradesMenu.LoadScene();
		// A few steps let the scene build and set _menu before Show is called.
		EngineHost.Step(5);
		_menu.Show();
		// One second covers the show animation, so later presses reach a shown menu.
		EngineHost.RunSeconds(1);
		Assert.Equal(UIAnimatedWindowStatus.Shown, _menu.status);
	}

	private static void Click(UpgradeIcon _icon)
	{
		// Press raises down, up and click directly, with no hit test; an inactive item ignores it
		// with a warning.
		_icon.GetComponent<tk2dUIItem>().Press();
	}

	/// <summary>
	/// Exactly one of buy, sell and disabled is expected to be showing for the selected icon.
	/// </summary>
	private void AssertButton(bool _buy, bool _sell, bool _disabled)
	{
		Assert.Equal(_buy, _menu.buyButton.gameObject.activeSelf);
		Assert.Equal(_sell, _menu.sellButton.gameObject.activeSelf);
		Assert.Equal(_disabled, _menu.disabledButton.gameObject.activeSelf);
	}

	[Fact]
	public void AChargedElectricShockHitsEveryEnemyAndRecharges()
	{
		RegisterLevelScenes();
		LoadLevel();
		// The 30 s recharge plus half a second of margin.
		EngineHost.RunSeconds(30.5f);
		Assert.Equal(Bonus.State.Charged, _shock.state);

		// No enemy on the field yet: the press does nothing.
		_shock.uiItem.Press();
		Assert.Equal(Bonus.State.Charged, _shock.state);

		Waves.WaveController.GetInstance().waveIndicator.Press();
		EngineHost.RunSeconds(2);
		var enemies = NewUnits.UnitsController.GetInstance().enemyUnits.ToList();
		Assert.True(enemies.Count >= 2);
		var lives = enemies.Select(_e => _e.lives).ToList();
		_shock.uiItem.Press();
		// No upgrade is bought, so each enemy loses exactly the level-0 damage.
		float damage = Global.Config.Upgrades.ElectricShock.Damage.level0;
		Assert.Equal(lives.Select(_l => _l - damage), enemies.Select(_e => _e.lives));
		// The state is read one step after the press, so the step is where the shock leaves
		// Charged.
		EngineHost.Step(1);
		Assert.Equal(Bonus.State.Charging, _shock.state);
		Assert.Equal("0%", _shock.percentsIndicator.text);

		// Uncharged: the next press leaves the enemies as they are.
		lives = enemies.Select(_e => _e.lives).ToList();
		_shock.uiItem.Press();
		Assert.Equal(lives, enemies.Select(_e => _e.lives));
		Assert.Equal(Bonus.State.Charging, _shock.state);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ABoughtHealthItemAddsLivesUntilNoneIsLeft()
	{
		RegisterLevelScenes();
		LoadLevel();
		// Stands in for a purchase made outside the level.
		_health.boughtCount = 1;
		float lives = Player.GetInstance().lives;

		_shop.uiItem.Press();
		Assert.True(_shop.shop.shown);
		_health.GetComponent<tk2dUIItem>().Press();
		Assert.Equal(lives + Global.Config.Shop.Health.addition, Player.GetInstance().lives);
		Assert.Equal(0, _health.boughtCount);
		Assert.Equal("0", _health.boughtCountText.text);
		// Using an item closes the window; the half second before reopening lets it close.
		Assert.False(_shop.shop.shown);

		EngineHost.RunSeconds(0.5f);
		_shop.uiItem.Press();
		_health.GetComponent<tk2dUIItem>().Press();
		// With the count at 0 lives don't change and the window stays open.
		Assert.Equal(lives + Global.Config.Shop.Health.addition, Player.GetInstance().lives);
		Assert.True(_shop.shop.shown);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void UpgradesAreBoughtWithPillsSoldAndReset()
	{
		RegisterUpgradesScene();
		Player.GetInstance().pills = 5;
		OpenUpgradesMenu();

		// A child of an unbought parent cannot be bought.
		Click(_shock2);
		AssertButton(false, false, true);

		Click(_shock1);
		AssertButton(true, false, false);
		_menu.buyButton.Press();
		// Level 1 of the shock costs 2 pills: 5 → 3.
		Assert.Equal(3, Player.GetInstance().pills);
		Assert.Equal(1, PlayerPrefs.GetInt("UP_BonusBought_Electroshock/1"));
		Assert.Equal(1, PlayerPrefs.GetInt("Electroshock.Level1"));
		Assert.True(UpgradesMenu.boughtAnyUpgrade);
		AssertButton(false, true, false);

		_menu.sellButton.Press();
		Assert.Equal(5, Player.GetInstance().pills);
		Assert.False(PlayerPrefs.HasKey("Electroshock.Level1"));
		Assert.False(_shock1.bought);

		Click(_shock1);
		_menu.buyButton.Press();
		Click(_shock2);
		_menu.buyButton.Press();
		// Level 2 takes the remaining 3: 3 → 0.
		Assert.Equal(0, Player.GetInstance().pills);
		Assert.Equal(1, PlayerPrefs.GetInt("Electroshock.Level2"));
		// Beyond the pills: refused. A bought parent of a bought child cannot be sold.
		Click(_economic1);
		AssertButton(false, false, true);
		Click(_shock1);
		// Level 1 is bought and has a bought child, so neither buy, sell nor disabled shows.
		AssertButton(false, false, false);

		_menu.cancelButton.Press();
		EngineHost.RunSeconds(1);
		// The right button confirms the cancel, which undoes every purchase of the session: pills
		// back to 5, keys removed.
		UIAlertBox.GetInstance().buttonRight.Press();
		EngineHost.RunSeconds(1);
		Assert.Equal(5, Player.GetInstance().pills);
		Assert.Equal("5", _menu.pillsText.text);
		Assert.False(PlayerPrefs.HasKey("Electroshock.Level1"));
		Assert.False(PlayerPrefs.HasKey("Electroshock.Level2"));
		Assert.False(_shock1.bought || _shock2.bought);
		Assert.False(UpgradesMenu.boughtAnyUpgrade);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void BoughtUpgradesOutliveARestartAndApplyAtLevelLoad()
	{
		RegisterUpgradesScene();
		// Exactly enough for the three level-1 upgrades: 0 remain.
		Player.GetInstance().pills = 6;
		OpenUpgradesMenu();
		foreach (var icon in new[] { _shock1, _economic1, _building1 })
		{
			Click(icon);
			_menu.buyButton.Press();
		}
		Assert.Equal(0, Player.GetInstance().pills);

		// A new run of the program: the engine starts over, the prefs file stays.
		string prefs = EngineHost.PrefsPath;
		EngineHost.Reset();
		// Reset clears engine state, prefs path included; restoring the path makes the new run
		// read the saved prefs.
		EngineHost.PrefsPath = prefs;
		RegisterLevelScenes();
		LoadLevel();

		// Stomach starts with 450 oxygen; economic level 1 adds to it.
		Assert.Equal(450 + (int)Global.Config.Upgrades.Economic.Oxygen.level1, Player.GetInstance().oxygen);
		Assert.Equal(0.05f, _building.radiusBonusPercents);
		Assert.Equal(0.05f, _building.damageBonusPercents);
		// Level 1 takes a fifth off the 30 s recharge, and hits harder.
		EngineHost.RunSeconds(24.5f);
		Assert.Equal(Bonus.State.Charged, _shock.state);
		Waves.WaveController.GetInstance().waveIndicator.Press();
		EngineHost.RunSeconds(2);
		var enemies = NewUnits.UnitsController.GetInstance().enemyUnits.ToList();
		var lives = enemies.Select(_e => _e.lives).ToList();
		_shock.uiItem.Press();
		float damage = Global.Config.Upgrades.ElectricShock.Damage.level1;
		Assert.Equal(lives.Select(_l => _l - damage), enemies.Select(_e => _e.lives));
		Assert.Empty(EngineHost.exceptions);
	}

	// The bomb's and the adrenaline's way: pressed, then dragged from the button onto the field or double-tapped there.
	private static void PutBonus(Bonus _bonus, Vector3 _world, bool _drag)
	{
		_bonus.uiItem.Press();
		Assert.Equal(Bonus.State.Selected, _bonus.state);
		// The drop point is turned into screen pixels through the main camera, as a finger would
		// give it.
		Vector3 screen = Camera.main.WorldToScreenPoint(_world);
		EngineHost.SetTouches(new Touch { position = screen, phase = _drag ? TouchPhase.Moved : TouchPhase.Ended, tapCount = 1 });
		EngineHost.SetMouse(screen, _drag);
		// A drag holds the mouse down with a Moved touch for one step; a tap is an Ended touch,
		// tapCount 1, for two steps.
		EngineHost.Step(_drag ? 1 : 2);
		EngineHost.SetTouches();
		EngineHost.SetMouse(screen, false);
		// Touches cleared and the mouse up, then one more step so the bonus finishes its drop.
		EngineHost.Step(1);
	}

	[Fact]
	public void TheBombHurtsWithinItsRadiusAndTheAdrenalineBoostsForAWhileWhereTheLevelAllowsThem()
	{
		// Leg Medium forbids the electric shock and recharges the bomb and the adrenaline in 1 s.
		RegisterLevelScenes("Level_5a_Leg_Medium");
		LoadLevel("Level_5a_Leg_Medium");
		// Half a second past the level's 1 s recharge.
		EngineHost.RunSeconds(1.5f);
		Assert.Equal(Bonus.State.Charged, _bomb.state);
		Assert.Equal(Bonus.State.Charged, _adrenaline.state);
		Assert.Equal(Bonus.State.Disabled, _shock.state);
		_shock.uiItem.Press();
		Assert.Equal(Bonus.State.Disabled, _shock.state);

		Waves.WaveController.GetInstance().waveIndicator.Press();
		EngineHost.RunSeconds(2);
		var enemies = NewUnits.UnitsController.GetInstance().enemyUnits.ToList();
		Vector2 target = enemies[0].position;
		var near = enemies.Select(_e => Vector2.Distance(_e.position, target) <= Global.Config.Upgrades.Bomb.Radius.level0).ToList();
		// At least one enemy must lie outside the radius, or the check below couldn't tell a
		// radius hit from a hit on everyone.
		Assert.Contains(false, near);
		var lives = enemies.Select(_e => _e.lives).ToList();
		PutBonus(_bomb, target, true);
		// Enemies within the radius lose the level-0 damage; the others keep their lives.
		Assert.Equal(lives.Select((_l, _i) => near[_i] ? _l - Global.Config.Upgrades.Bomb.Damage.level0 : _l), enemies.Select(_e => _e.lives));
		Assert.Equal(Bonus.State.Charging, _bomb.state);
		// 1.2 s is past the 1 s recharge.
		EngineHost.RunSeconds(1.2f);
		Assert.Equal(Bonus.State.Charged, _bomb.state);

		PutBonus(_adrenaline, _building.transform.position, false);
		float boost = Global.Config.Upgrades.Adrenaline.Percents.level0;
		Assert.Equal(boost, _building.speedBonusPercents);
		// The far building sits 5 units away and gets no boost.
		Assert.Equal(0f, _farBuilding.speedBonusPercents);
		Assert.Equal(Bonus.State.Charging, _adrenaline.state);
		EngineHost.RunSeconds(Global.Config.Upgrades.Adrenaline.ActiveTime.level0 + 0.1f);
		// Compared to four decimals, since the boost wears off through float time steps.
		Assert.Equal(0f, _building.speedBonusPercents, 4);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void BoughtShopItemsDoTheirEffectsAndTheirCountsDrop()
	{
		RegisterLevelScenes();
		LoadLevel();
		// Health is left out: the test above covers it.
		var items = new HUD.HUDShopIcon[] { _oxygen, _adrenalineItem, _allBonuses, _golem };
		foreach (var item in items)
			item.boughtCount = 1;
		int oxygen = Player.GetInstance().oxygen;
		// One second in, the bomb is still charging, so AllBonuses charging it is visible.
		EngineHost.RunSeconds(1);
		Assert.Equal(Bonus.State.Charging, _bomb.state);
		foreach (var item in items)
		{
			_shop.uiItem.Press();
			item.GetComponent<tk2dUIItem>().Press();
			Assert.Equal(0, item.boughtCount);
			EngineHost.RunSeconds(0.5f);
		}

		Assert.Equal(oxygen + Global.Config.Shop.Oxygen.addition, Player.GetInstance().oxygen);
		// The adrenaline item boosts both buildings by half, unlike the placed bonus.
		Assert.Equal(0.5f, _building.speedBonusPercents);
		Assert.Equal(0.5f, _farBuilding.speedBonusPercents);
		Assert.All(new Bonus[] { _bomb, _shock, _adrenaline }, _b => Assert.Equal(Bonus.State.Charged, _b.state));
		var golem = NewUnits.UnitsController.GetInstance().defensiveUnits.OfType<NewUnits.Golem>().Single();
		Assert.Equal(Global.Config.Shop.Golem.lives, golem.lives);
		EngineHost.RunSeconds(_adrenaline.activeTime);
		Assert.Equal(0f, _building.speedBonusPercents);
		EngineHost.RunSeconds(Global.Config.Shop.Golem.activeTime);
		// Unity's == reports a destroyed object as null, so this checks that the golem was
		// destroyed after its active time.
		Assert.True(golem == null);
		Assert.Empty(NewUnits.UnitsController.GetInstance().defensiveUnits.OfType<NewUnits.Golem>());
		Assert.Empty(EngineHost.exceptions);
	}
}
