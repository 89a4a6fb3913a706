namespace Tests;

using System;
using Buildings;
using Controls;
using NewUnits;
using UnityEngine;
using Xunit;

// A level scene's build spots: a place with its menu, platform and bonus radius, the level's config and a path.
public class BuildingTests : EngineTest
{
	private static Player player
	{
		get { return Player.GetInstance(); }
	}

	// The level caps and the refund share are statics that the engine reset does not touch: other tests' levels set them.
	public BuildingTests()
	{
		OxygenBuilding.maxLevel = 2;
		BloodElevator.maxLevel = 3;
		ShootingBuilding.maxLevel = 2;
		VitamineBuilding.maxLevel = 2;
		ArtilleryBuilding.maxLevel = 9;
		PlaceController.salePercents = 0f;
		ArtilleryBuilding.moveSwampActive = false;
	}

	private static T Child<T>(GameObject _parent, string _name) where T : Component
	{
		var go = new GameObject(_name);
		go.transform.SetParent(_parent.transform, false);
		return go.AddComponent<T>();
	}

	private static PlaceController Place(Vector3 _position, AllowedBuildingType _allowed = AllowedBuildingType.All, bool _locked = false)
	{
		var go = new GameObject("Place");
		go.SetActive(false);
		go.transform.position = _position;
		go.AddComponent<tk2dUIItem>();
		var place = go.AddComponent<PlaceController>();
		place.allowedBuildings = _allowed;
		place.locked = _locked;
		place.controls = Child<Controller>(go, "Controls");
		place.platform = Child<Platform>(go, "Platform");
		place.platform.controls = place.controls;
		place.platform.lockedPlatform = Child<Transform>(place.platform.gameObject, "Locked").gameObject;
		place.platform.unlockedPlatform = Child<Transform>(place.platform.gameObject, "Unlocked").gameObject;
		place.vitamineBonusRadius = Child<VitamineBonusRadius>(go, "BonusRadius");
		go.SetActive(true);
		return place;
	}

	// The level's config, and a path along y = 0 from x = -1 to x = 1.
	private static void Level<T>() where T : Waves.WaveConfig
	{
		new GameObject("LevelConfig").AddComponent<T>();
		var path = new GameObject("Path0");
		path.AddComponent<RawPath>();
		for (int i = 0; i < 3; i++)
			Child<Transform>(path, "P" + i).transform.position = new Vector3(i - 1, 0f, 0f);
		var navigation = new GameObject("Navigation");
		navigation.SetActive(false);
		navigation.AddComponent<NavigationController>().pathObjects = new[] { path.transform };
		navigation.SetActive(true);
	}

	private static ControlButton Button(PlaceController _place, string _level, int _slot)
	{
		ControlButton button = null;
		_place.controls.SetControl(_level, _control => button = _control.GetButton(_slot));
		return button;
	}

	// Opens the place's menu (unless open) and presses a button of that level.
	private static void Choose(PlaceController _place, string _level, int _slot)
	{
		if (!_place.controls.shown || _place.controls.hiding)
			_place.uiItem.Press();
		Button(_place, _level, _slot).uiItem.Press();
		EngineHost.Step(10);
	}

	// An enemy standing on the path (as a wave spawns it on its path).
	private static Cold Enemy(Vector3 _position)
	{
		var unit = ResourceManager.BuildPlain<Cold>("Cold");
		unit.pathContainer = WayPointPathNavigation.Path.GetInstance().FindPath(0, true);
		UnitsController.GetInstance().RegisterUnit(unit);
		EngineHost.Step(1);
		unit.ForceSetState(UnitState.Idle);
		unit.SetPosition(_position);
		unit.UpdateQuadTree();
		return unit;
	}

	[Fact]
	public void ChoosingATypeOnAPlaceBuildsItThereAndTakesItsPrice()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 400);
		var places = new[] { Place(new Vector3(-0.6f, 0.3f, 0f)), Place(new Vector3(-0.2f, 0.3f, 0f)), Place(new Vector3(0.2f, 0.3f, 0f)),
			Place(new Vector3(0.6f, 0.3f, 0f)), Place(new Vector3(0f, -0.3f, 0f), AllowedBuildingType.OxygenBuildingOnly) };
		EngineHost.Step(1);

		places[0].uiItem.Press();
		Assert.True(places[0].controls.shown);
		Button(places[0], "basic_buy", 0).uiItem.Press();
		Assert.True(places[0].controls.hiding);
		EngineHost.Step(10);
		for (int slot = 1; slot < 4; slot++)
			Choose(places[slot], "basic_buy", slot);
		Choose(places[4], "basic_buy", 0);

		Assert.IsType<BloodElevator>(places[0].building);
		Assert.IsType<ShootingBuilding>(places[1].building);
		Assert.IsType<VitamineBuilding>(places[2].building);
		Assert.IsType<ArtilleryBuilding>(places[3].building);
		Assert.IsType<OxygenBuilding>(places[4].building);
		Assert.Equal(400 - 80 - 50 - 100 - 80 - 50, player.oxygen);
		Assert.Equal(-80, places[3].totalCost);
		Assert.Equal(places[1].platform.transform, places[1].building.transform.parent);
		Assert.Equal(5, BuildingsController.GetInstance().buildings.Count);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ATypeTheLevelCapsAtMinusOneIsNotOffered()
	{
		// Level 3 caps the vitamine building and the artillery at -1 and the shooting building at 1, and gives 50 oxygen.
		Level<Waves.LevelConfig_3_Lung>();
		var place = Place(new Vector3(0f, 0.3f, 0f));
		var noBloodElevator = Place(new Vector3(0.5f, 0.3f, 0f), AllowedBuildingType.AllExceptBloodElevator);
		EngineHost.Step(1);

		place.uiItem.Press();
		foreach (int slot in new[] { 2, 3 })
		{
			var button = Button(place, "basic_buy", slot);
			Assert.Null(button.content);
			Assert.Equal(ControlButton.State.Disabled, button.state);
			button.uiItem.Press();
			EngineHost.Step(10);
			Assert.Null(place.building);
			Assert.Equal(50, player.oxygen);
		}
		Assert.Equal(ControlButton.State.Disabled, Button(noBloodElevator, "basic_buy", 0).state);
		Assert.Equal(ControlButton.State.Enabled, Button(noBloodElevator, "basic_buy", 1).state);

		// A cap of 1 offers the building but none of its upgrades.
		Choose(place, "basic_buy", 1);
		Assert.IsType<ShootingBuilding>(place.building);
		Assert.Equal(0, player.oxygen);
		player.AddOxygen(500);
		place.uiItem.Press();
		Assert.Equal(ControlButton.State.Disabled, Button(place, "sb_upgrade_A_B", 0).state);
		Choose(place, "sb_upgrade_A_B", 0);
		Assert.Equal(0, place.building.level);
		Assert.Equal(500, player.oxygen);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void AnUpgradeRaisesTheLevelAndTakesItsPriceOnlyWhenThePlayerHasIt()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 50 + 110);
		var place = Place(new Vector3(0f, 0.3f, 0f));
		EngineHost.Step(1);
		Choose(place, "basic_buy", 1);
		var tower = Assert.IsType<ShootingBuilding>(place.building);

		// B costs 120, more than the 110 left: refused.
		place.uiItem.Press();
		var info = Button(place, "sb_upgrade_A_B", 1).infoTableContent;
		Assert.Equal("sb_level_B", info.localizationID);
		Assert.Equal(new[] { "description", "damage", "shootrate" }, info.infoData.Keys);
		Assert.Equal(ControlButton.State.NotEnoughOxygen, Button(place, "sb_upgrade_A_B", 1).state);
		Choose(place, "sb_upgrade_A_B", 1);
		Assert.Equal(0, tower.level);
		Assert.Equal(110, player.oxygen);

		Choose(place, "sb_upgrade_A_B", 0);
		Assert.Equal(ShootingBuilding.levelA, tower.level);
		Assert.Equal(110 + Global.Config.ShootingBuilding.Price.levelA, player.oxygen);
		Assert.Equal(Global.Config.ShootingBuilding.Range.levelA, tower.radius);
		Assert.Equal(-50 + Global.Config.ShootingBuilding.Price.levelA, place.totalCost);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void TheUpgradeMenuHoldsTheArtilleryToTheLevelsCap()
	{
		// Level 7 caps the artillery at 2: B1 and B2, no B3.
		Level<Waves.LevelConfig_7_Appendix>();
		player.Set(20, 1000);
		var place = Place(new Vector3(0f, 0.3f, 0f));
		EngineHost.Step(1);
		Choose(place, "basic_buy", 3);
		Choose(place, "ab_upgrade_A1_B1", 1);
		Choose(place, "ab_upgrade_to_B123", 0);
		var artillery = Assert.IsType<ArtilleryBuilding>(place.building);
		Assert.Equal(5, artillery.level);
		int oxygen = player.oxygen;

		place.uiItem.Press();
		Assert.Equal(ControlButton.State.Disabled, Button(place, "ab_upgrade_to_B123", 0).state);
		Choose(place, "ab_upgrade_to_B123", 0);
		Assert.Equal(5, artillery.level);
		Assert.Equal(oxygen, player.oxygen);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void SellingGivesBackTheRefundAndFreesThePlace()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 300);
		PlaceController.salePercents = 0.5f;
		var place = Place(new Vector3(0f, 0.3f, 0f));
		EngineHost.Step(1);
		Choose(place, "basic_buy", 1);
		Choose(place, "sb_upgrade_A_B", 0);
		var tower = place.building;
		Assert.Equal(150, player.oxygen);

		// The place's click area is widened by the screen's density once, when it wakes (this box comes later): a sale
		// leaves it as it is.
		Screen.dpi = 320f;
		var box = place.gameObject.AddComponent<BoxCollider>();
		// The place has no sell particles: the building goes at once.
		Choose(place, "sb_sell", 0);
		Assert.Equal(Vector3.one, box.size);
		Assert.Equal(150 + 75, player.oxygen);
		Assert.Null(place.building);
		Assert.True(tower == null);
		Assert.Empty(BuildingsController.GetInstance().buildings);

		Choose(place, "basic_buy", 2);
		Assert.IsType<VitamineBuilding>(place.building);
		Assert.Equal(225 - 100, player.oxygen);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void AnOxygenBuildingAddsOxygenAtItsRateWhileTheLevelRuns()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 50);
		var place = Place(new Vector3(0f, 0.3f, 0f), AllowedBuildingType.OxygenBuildingOnly);
		EngineHost.Step(1);
		place.uiItem.Press();
		Button(place, "basic_buy", 0).uiItem.Press();
		var building = Assert.IsType<OxygenBuilding>(place.building);
		Assert.Equal(0, player.oxygen);

		// A range bonus given in the frame it is bought, before its Start (as a vitamine building's Update may), counts
		// once on its 0.5 × 0.35 range, and goes with the bonus.
		building.AddUpgradeRadius(0.2f);
		EngineHost.Step(10);
		Assert.Equal(0.6f, building.radius.x, 4);
		building.RemoveRadiusUpgrade(0.2f);
		Assert.Equal(0.5f, building.radius.x, 4);

		EngineHost.RunSeconds(12f);
		Assert.Equal(0, player.oxygen);

		// 5 oxygen each 10 s.
		MonoSingletonPersistent<Levels.LevelStateController>.GetInstance().levelStarted = true;
		EngineHost.RunSeconds(9.8f);
		Assert.Equal(0, player.oxygen);
		EngineHost.RunSeconds(0.4f);
		Assert.Equal(5, player.oxygen);
		EngineHost.RunSeconds(10.2f);
		Assert.Equal(10, player.oxygen);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void AnArtilleryShellHurtsAnEnemyInRangeAndNoneOutOfRangeIsTargeted()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 200);
		var place = Place(new Vector3(0f, 0.3f, 0f));
		place.damageBonus = 0.5f;
		EngineHost.Step(1);
		Choose(place, "basic_buy", 3);
		Choose(place, "ab_upgrade_A1_B1", 0);
		var artillery = Assert.IsType<ArtilleryBuilding>(place.building);
		Assert.Equal(1, artillery.level);

		// At A1 its range is 0.65 by 0.49 around (0, 0.3): (0.95, 0) lies outside, (0, 0) inside. A shell takes 6 lives
		// where it lands, raised by half by the place's damage bonus.
		var far = Enemy(new Vector3(0.95f, 0f, 0f));
		float farLives = far.lives;
		EngineHost.RunSeconds(7f);
		Assert.Equal(farLives, far.lives);

		var near = Enemy(new Vector3(0f, 0f, 0f));
		float nearLives = near.lives;
		EngineHost.RunSeconds(3f);
		Assert.Equal(6f * 1.5f, nearLives - near.lives, 2);
		Assert.Equal(farLives, far.lives);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void ALockedPlatformUnlocksForItsPrice()
	{
		Level<Waves.WaveConfig>();
		// A place's unlock price is 30 unless the scene sets another.
		player.Set(20, 20);
		var place = Place(new Vector3(0f, 0.3f, 0f), _locked: true);
		EngineHost.Step(1);
		Assert.True(place.platform.locked);
		Assert.True(place.platform.lockedPlatform.activeSelf);

		Choose(place, "platform_unlock", 0);
		Assert.True(place.platform.locked);
		Assert.Equal(20, player.oxygen);

		player.AddOxygen(60);
		Choose(place, "platform_unlock", 0);
		Assert.False(place.platform.locked);
		Assert.Equal(50, player.oxygen);
		Assert.False(place.platform.lockedPlatform.activeSelf);
		Assert.True(place.platform.unlockedPlatform.activeSelf);

		Choose(place, "basic_buy", 1);
		Assert.IsType<ShootingBuilding>(place.building);
		Assert.Equal(0, player.oxygen);
		Assert.Empty(EngineHost.exceptions);
	}

	// The mouse over a world point, its button held or not.
	private static void Mouse(Vector2 _world, bool _held)
	{
		EngineHost.SetMouse(Camera.main.WorldToScreenPoint(_world), _held);
		EngineHost.Step(1);
	}

	[Fact]
	public void TheArtillerySwampMovesWhereThePlayerPutsItOnThePathAndNotOffIt()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 180);
		var camera = MonoSingleton<Camera2D>.GetInstance();
		var place = Place(new Vector3(0f, 0.3f, 0f));
		EngineHost.Step(1);
		Choose(place, "basic_buy", 3);
		Choose(place, "ab_upgrade_A1_B1", 1);
		var artillery = Assert.IsType<ArtilleryBuilding>(place.building);
		var swamp = artillery.swampSprite;
		var crosshair = artillery.crosshair;
		Assert.Equal(4, artillery.level);
		Assert.True(swamp.gameObject.activeSelf);
		Assert.Equal(Vector3.zero, (Vector3)(Vector2)swamp.position);

		// The move button freezes the camera and shows the crosshair, which follows the mouse; let go off the path, the
		// place is refused.
		Mouse(new Vector2(0.5f, 0.5f), false);
		Choose(place, "ab_upgrade_to_B123", 2);
		Assert.True(camera.freezed);
		Assert.True(ArtilleryBuilding.moveSwampActive);
		Assert.True(crosshair.gameObject.activeSelf);
		Mouse(new Vector2(0.25f, 0.2f), true);
		Assert.Equal(0.25f, crosshair.position.x, 3);
		Assert.Equal(0.2f, crosshair.position.y, 3);
		Mouse(new Vector2(0.25f, 0.2f), false);
		Assert.True(crosshair.invalidPositionSprite.gameObject.activeSelf);
		Assert.False(ArtilleryBuilding.moveSwampActive);
		Assert.False(camera.freezed);
		EngineHost.RunSeconds(5f);
		Assert.Equal(Vector3.zero, (Vector3)(Vector2)swamp.position);

		// Pressed on the path, in range: it fades out, moves there and fades back in.
		Choose(place, "ab_upgrade_to_B123", 2);
		Mouse(new Vector2(0.2f, 0f), true);
		Assert.False(ArtilleryBuilding.moveSwampActive);
		EngineHost.RunSeconds(1f);
		Assert.True(swamp.material.color.a < 1f);
		Assert.Equal(Vector3.zero, (Vector3)(Vector2)swamp.position);
		EngineHost.RunSeconds(3.5f);
		Assert.Equal(0.2f, swamp.position.x, 3);
		Assert.Equal(0f, swamp.position.y, 3);
		Assert.Equal(1f, swamp.material.color.a);
		Assert.False(crosshair.gameObject.activeSelf);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void TheSwampTheBarrelsAndTheSlowingRayHurtAndSlowTheEnemiesInRange()
	{
		Level<Waves.WaveConfig>();
		player.Set(20, 600);
		var places = new[] { Place(new Vector3(-0.8f, 0.2f, 0f)), Place(new Vector3(0f, 0.2f, 0f)), Place(new Vector3(0.8f, 0.2f, 0f)) };
		EngineHost.Step(1);
		Choose(places[0], "basic_buy", 1);
		Choose(places[0], "sb_upgrade_A_B", 0);
		Choose(places[1], "basic_buy", 0);
		Choose(places[1], "be_upgrade", 0);
		Choose(places[2], "basic_buy", 3);
		Choose(places[2], "ab_upgrade_A1_B1", 1);
		Assert.Equal(90, player.oxygen);

		// Each enemy stands in the range of one tower only; all walk at 0.2 with 30 lives.
		var shot = Enemy(new Vector3(-0.8f, 0f, 0f));
		var rayed = Enemy(new Vector3(0f, 0f, 0f));
		var swamped = Enemy(new Vector3(0.8f, 0f, 0f));
		EngineHost.Step(8);
		// Level A's two barrels share a shot's 0.6; the ray (level 2) takes 0.5 and slows by 40 % for 2 s; the swamp (B1)
		// slows by 5 % whoever is in it.
		Assert.Equal(30f - 0.6f, shot.lives, 3);
		Assert.Equal(30f - 0.5f, rayed.lives, 3);
		Assert.InRange(rayed.speedOnly, 0.12f, 0.13f);
		Assert.Equal(30f, swamped.lives);
		Assert.Equal(0.19f, swamped.speedOnly, 3);

		// In 2.5 s: a shot each 0.4 s; a second ray, which cannot slow again before the first slowdown wears off; a swamp
		// tick of 0.3 each 0.5 s.
		EngineHost.RunSeconds(2.5f);
		Assert.Equal(30f - 7 * 0.6f, shot.lives, 3);
		Assert.Equal(30f - 2 * 0.5f, rayed.lives, 3);
		Assert.Equal(0.2f, rayed.speedOnly, 3);
		Assert.Equal(30f - 5 * 0.3f, swamped.lives, 3);
		Assert.Equal(0.2f, shot.speedOnly);

		// Out of the swamp: its speed comes back and the ticks stop.
		swamped.SetPosition(new Vector3(0.8f, 0.2f, 0f));
		swamped.UpdateQuadTree();
		EngineHost.Step(1);
		float lives = swamped.lives;
		EngineHost.RunSeconds(2f);
		Assert.Equal(lives, swamped.lives);
		Assert.Equal(0.2f, swamped.speedOnly);
		Assert.Empty(EngineHost.exceptions);
	}
}
