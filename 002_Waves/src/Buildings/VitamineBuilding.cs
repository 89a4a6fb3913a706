using System.Collections.Generic;
using Controls;
using UnityEngine;

namespace Buildings
{
	/// <summary>
	/// Strengthens the other buildings in its range: their range, damage and speed grow by its bonus fractions (each a
	/// little at level 1; after its upgrade A the range, B the damage or C the speed more). The bonuses given to this
	/// building itself (a place's, the upgrades') raise what it gives. The places it reaches show the bonus radius.
	/// </summary>
	public class VitamineBuilding : Building
	{
		public const int levelA = 1;
		public const int levelB = 2;
		public const int levelC = 3;

		public static int maxLevel = 2;
		public static bool stopBuilding;

		private readonly Dictionary<Building, Vector3> _strengthened = new Dictionary<Building, Vector3>();
		private Vector3 _bonus;
		private float _searchTimer;

		/// <summary>
		/// The fractions it gives now: x to the range, y to the damage, z to the speed.
		/// </summary>
		protected Vector3 bonus
		{
			get { return _bonus + _bonus * (radiusBonusPercents + damageBonusPercents + speedBonusPercents); }
		}

		protected override void Start()
		{
			maxLevelInternal = maxLevel;
			base.Start();
			if (OnLoaded != null)
				OnLoaded(this);
			LogBuildingUpgrade("0");
		}

		public override void Update()
		{
			base.Update();
			// Buildings built later in its range get the bonus too: it looks for them twice a second.
			_searchTimer += Time.deltaTime;
			if (_searchTimer < 0.5f)
				return;
			_searchTimer = 0f;
			Strengthen();
		}

		public override void SetControls()
		{
			base.SetControls();
			controls.AddLevel("vb_upgrade_ABC", "VB_1", _control =>
			{
				AddUpgrade(_control, 0, "A", "range");
				AddUpgrade(_control, 1, "B", "damage");
				AddUpgrade(_control, 2, "C", "speed");
				_control.SetAction(ControlType.SellButton, 3, "Sell", "Sell");
			});
			controls.AddLevel("vb_sell", "VB_2", _control =>
			{
				_control.SetAction(ControlType.SellButton, 0, "Sell", "Sell");
			});
			controls.SetLevelImmediately("vb_upgrade_ABC");
		}

		public override void Upgrade(int _toLevel)
		{
			base.Upgrade(_toLevel);
			float small = Global.Config.VitamineBuilding.Bonus.level1;
			float large = Global.Config.VitamineBuilding.Bonus.upgrade;
			SetRangeRadius(level == 0 ? Global.Config.VitamineBuilding.Range.level1 : Global.Config.VitamineBuilding.Range.upgrade);
			switch (level)
			{
				case levelA:
					_bonus = new Vector3(large, small, small);
					break;
				case levelB:
					_bonus = new Vector3(small, large, small);
					break;
				case levelC:
					_bonus = new Vector3(small, small, large);
					break;
				default:
					_bonus = Vector3.one * small;
					break;
			}
			Weaken();
			if (buildingController != null)
				Strengthen();
			controls.SetLevelWithUpdate(level == 0 ? "vb_upgrade_ABC" : "vb_sell");
		}

		public override bool CanPerformAction()
		{
			return level == 0 && maxLevelInternal > 1;
		}

		public override void OnAction(ControlContent _action)
		{
			base.OnAction(_action);
			switch (_action.name)
			{
				case "UpgradeA":
					TryUpgrade(levelA, _action.price);
					LogBuildingUpgrade("A");
					break;
				case "UpgradeB":
					TryUpgrade(levelB, _action.price);
					LogBuildingUpgrade("B");
					break;
				case "UpgradeC":
					TryUpgrade(levelC, _action.price);
					LogBuildingUpgrade("C");
					break;
				case "Sell":
					Sell();
					break;
			}
		}

		public override void Sell()
		{
			Weaken();
			base.Sell();
		}

		public override int PriceInLevel(int _level)
		{
			return _level == 0 ? -100 : Global.Config.VitamineBuilding.Price.upgrade;
		}

		protected override void SetAboutBuildingTableContents()
		{
			aboutBuildingTableContent.SetColumnWithPercents("range", bonus.x);
			aboutBuildingTableContent.SetColumnWithPercents("damage", bonus.y);
			aboutBuildingTableContent.SetColumnWithPercents("speed", bonus.z);
		}

		protected override void SetupSounds()
		{
		}

		private void AddUpgrade(Control _control, int _slot, string _letter, string _column)
		{
			var upgrade = _control.SetAction(ControlType.UpgradeButton, _slot, "Upgrade" + _letter, "VB_" + _letter, PriceInLevel(_slot + 1));
			upgrade.SetInfoTableContent("vb_level_" + _letter, _info =>
			{
				_info.SetColumnWithPercents(_column, Global.Config.VitamineBuilding.Bonus.upgrade);
			});
		}

		private void Strengthen()
		{
			if (beingSold)
				return;
			var given = bonus;
			foreach (var building in buildingController.buildings)
			{
				if (building == null || building == this || building is VitamineBuilding || _strengthened.ContainsKey(building)
					|| !IsSphereInBuildingRadius(building.position, 0f))
					continue;
				building.AddUpgradeRadius(given.x);
				building.AddUpgradeDamage(given.y);
				building.AddUpgradeSpeed(given.z);
				if (building.vitamineBonusRadius != null)
					building.vitamineBonusRadius.SetActive(true);
				_strengthened.Add(building, given);
			}
		}

		private void Weaken()
		{
			foreach (var pair in _strengthened)
			{
				var building = pair.Key;
				if (building == null)
					continue;
				building.RemoveRadiusUpgrade(pair.Value.x);
				building.RemoveDamageUpgrade(pair.Value.y);
				building.RemoveSpeedUpgrade(pair.Value.z);
				if (building.vitamineBonusRadius != null)
					building.vitamineBonusRadius.SetActive(false);
			}
			_strengthened.Clear();
		}
	}
}
