using System;
using System.Collections.Generic;
using Buildings.Artillery;
using Buildings.ShootingBuildings;
using NewUnits;
using UnityEngine;

namespace Buildings
{
	/// <summary>
	/// The level's buildings: builds the one a place buys, keeps the list, removes a sold one, and hands on the enemy
	/// the player picked as every building's target.
	/// </summary>
	public class BuildingsController : MonoSingleton<BuildingsController>
	{
		private static readonly Type[] _artilleryShells = { typeof(Level1), typeof(LevelA1), typeof(LevelA2), typeof(LevelA3) };

		public List<Building> buildings = new List<Building>();

		public EnemyUnit targetedUnit { get; private set; }

		/// <summary>
		/// Builds the building of that type (its prefab in the plainest working form) on the platform, for the place.
		/// </summary>
		public void LoadBuilding(PlaceController _place, string _type, Transform _platform, Action<Building> _onLoaded)
		{
			var building = (Building)ResourceManager.BuildPlain(Type.GetType(typeof(Building).Namespace + "." + _type), _type,
				_building => AddLevels((Building)_building));
			building.transform.SetParent(_platform, false);
			building.placeController = _place;
			building.controls = _place.controls;
			AddBuilding(building);
			if (_onLoaded != null)
				_onLoaded(building);
		}

		/// <summary>
		/// A building's position is cached (Building.position): it is taken here, where the building stands.
		/// </summary>
		public void AddBuilding(Building _building)
		{
			if (_building == null || buildings.Contains(_building))
				return;
			_building.position = _building.transform.position;
			_building.TargetEnemy(targetedUnit);
			buildings.Add(_building);
		}

		public void RemoveBuilding(Building _building)
		{
			buildings.Remove(_building);
			if (_building.buildingRange != null)
				_building.buildingRange.Destroy();
			var place = _building.placeController;
			if (place != null && place.building == _building)
			{
				place.building = null;
				place.controls.building = null;
			}
			Destroy(_building.gameObject);
		}

		public void TargetEnemy(Unit _unit)
		{
			targetedUnit = _unit as EnemyUnit;
			foreach (var building in buildings)
			{
				if (building != null)
					building.TargetEnemy(targetedUnit);
			}
		}

		// The parts of a prefab that the plain build leaves out: a child for each of the building's levels, with what
		// that level fires, and the artillery's swamp and crosshair. Each is made inactive (or under an inactive level),
		// with its inspector fields set, so that it wakes when the building shows it.
		private static void AddLevels(Building _building)
		{
			if (_building is OxygenBuilding)
			{
				NewLevels(_building, OxygenBuilding.totalMaxLevel);
				AddOxygenEffect((OxygenBuilding)_building);
			}
			else if (_building is ArtilleryBuilding)
				AddArtilleryParts((ArtilleryBuilding)_building);
			else if (_building is ShootingBuilding)
			{
				var levels = NewLevels(_building, 3);
				AddBarrels(levels[0], 1);
				AddBarrels(levels[ShootingBuilding.levelA], 2);
				Child(levels[ShootingBuilding.levelB], "Flash").AddComponent<Flash>();
			}
			else if (_building is VitamineBuilding)
			{
				var levels = NewLevels(_building, 4);
				levels[0].AddComponent<VitamineBuildings.VitamineBuildingLevel1>();
				levels[VitamineBuilding.levelA].AddComponent<VitamineBuildings.VitamineBuildingLevelA>();
				levels[VitamineBuilding.levelB].AddComponent<VitamineBuildings.VitamineBuildingLevelB>();
				levels[VitamineBuilding.levelC].AddComponent<VitamineBuildings.VitamineBuildingLevelC>();
			}
			else if (_building is BloodElevator)
			{
				foreach (var level in NewLevels(_building, BloodElevator.numLevels))
					Child(level, "Ray").AddComponent<SlowingRay>();
			}
		}

		private static GameObject[] NewLevels(Building _building, int _count)
		{
			_building.levels = new GameObject[_count];
			for (int i = 0; i < _count; i++)
			{
				_building.levels[i] = new GameObject("Level" + i);
				_building.levels[i].SetActive(false);
				_building.levels[i].transform.SetParent(_building.transform, false);
			}
			return _building.levels;
		}

		private static GameObject Child(GameObject _parent, string _name)
		{
			var child = new GameObject(_name);
			child.transform.SetParent(_parent.transform, false);
			return child;
		}

		// Levels 0 to 3 (the cannon) fire shells, levels 4 to 6 have the swamp.
		private static void AddArtilleryParts(ArtilleryBuilding _artillery)
		{
			var levels = NewLevels(_artillery, 7);
			for (int i = 0; i < levels.Length; i++)
			{
				var level = levels[i].AddComponent<ArtilleryBuildingLevel>();
				if (i >= _artilleryShells.Length)
					continue;
				var shell = (BallisticProjectile)Child(levels[i], "Shell").AddComponent(_artilleryShells[i]);
				shell.parentBuilding = _artillery;
				shell.spawn = Child(levels[i], "Spawn").transform;
				shell.projectileTransform = Child(shell.gameObject, "Projectile").transform;
				shell.projectileSprite = shell.projectileTransform.gameObject.AddComponent<tk2dSprite>();
				shell.explosionParticles = Child(shell.gameObject, "Explosion").AddComponent<ParticleSystem>();
				level.projectile = shell;
			}
			var swampObject = new GameObject("Swamp");
			swampObject.SetActive(false);
			swampObject.transform.SetParent(_artillery.transform, false);
			var swamp = swampObject.AddComponent<SwampEffect>();
			swamp.building = _artillery;
			swamp.material = new Material();
			swamp.meshRenderer = swampObject.AddComponent<MeshRenderer>();
			swamp.sprite = Child(swampObject, "Sprite");
			swamp.bubbleParticles = Child(swampObject, "Bubbles").AddComponent<ParticleSystem>();
			swamp.extent = Global.Config.ArtilleryBuilding.swampSize;
			_artillery.swampSprite = swamp;
			var crosshair = Child(_artillery.gameObject, "Crosshair").AddComponent<DraggableCrosshair>();
			crosshair.crosshairSprite = crosshair.gameObject.AddComponent<tk2dSprite>();
			crosshair.invalidPositionSprite = Child(crosshair.gameObject, "Invalid").AddComponent<tk2dSprite>();
			crosshair.invalidPositionSprite.gameObject.SetActive(false);
			crosshair.gameObject.SetActive(false);
			_artillery.crosshair = crosshair;
		}

		// The oxygen's icons that fly from the building to the HUD when it pays.
		private static void AddOxygenEffect(OxygenBuilding _building)
		{
			var effectObject = new GameObject("OxygenEffect");
			effectObject.SetActive(false);
			effectObject.transform.SetParent(_building.transform, false);
			var effect = effectObject.AddComponent<OxygenBuildings.OxygenAdditionEffect>();
			effect.baseContent = Child(effectObject, "Oxygen").AddComponent<UI.UIAnimatedResourceContent>().transform;
			effect.start = Child(effectObject, "Start").transform;
			effect.end = Child(effectObject, "End").transform;
			effectObject.SetActive(true);
			_building.oxygenEffect = effect;
		}

		private static void AddBarrels(GameObject _level, int _count)
		{
			var barrels = Child(_level, "Barrels").AddComponent<BarrelsController>();
			barrels.pivot = barrels.transform;
			barrels.barrels = new Barrel[_count];
			for (int i = 0; i < _count; i++)
			{
				var barrel = barrels.barrels[i] = Child(barrels.gameObject, "Barrel" + i).AddComponent<Barrel>();
				barrel.start = Child(barrel.gameObject, "Start").transform;
				barrel.end = Child(barrel.gameObject, "End").transform;
				barrel.end.localPosition = new Vector3(0f, 0.1f, 0f);
				barrel.flame = Child(barrel.gameObject, "Flame").AddComponent<tk2dSprite>();
				barrel.projectile = Child(barrel.gameObject, "Projectile").AddComponent<Projectile>();
			}
		}
	}
}
