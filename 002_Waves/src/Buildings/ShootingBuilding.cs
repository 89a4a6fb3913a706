/*
 * A gun tower with a single upgrade choice. Update counts time, and once shootRate seconds have
 * passed with an enemy in range, Shoot fires at it. Level 0 is the base, and levels 1 (levelA) and
 * 2 (levelB) are the two branches. Upgrade loads that level's config stats and switches the
 * controls from the A/B choice to a sell-only panel. Start copies maxLevel into maxLevelInternal,
 * and that copy decides whether the choice is offered.
 */
using Buildings.ShootingBuildings;
using Controls;
using NewUnits;
using UnityEngine;

namespace Buildings
{
	/// <summary>
	/// Fires at an enemy in its range every shootRate seconds: from its barrels at level A (its base level and the upgrade
	/// A), with a flash at level B. Its one upgrade chooses A or B; a level cap (maxLevel) below 2 offers none.
	/// </summary>
	public class ShootingBuilding : Building
	{
		public const int levelA = 1;
		public const int levelB = 2;

		public static int maxLevel = 2;
		public static bool stopBuilding;

		private float _damage;
		private float _shootRate;
		private float _shootTimer;

		public bool isLevelA
		{
			// True at level 0 as well as at levelA, since only levelB counts as not A.
			get { return level != levelB; }
		}

		protected float damage
		{
			// For example, a base of 8 with a damage bonus of 0.5 gives 12.
			get { return _damage + _damage * damageBonusPercentsClamped; }
		}

		/// <summary>
		/// Seconds between shots; the speed bonus shortens them, e.g. 0.4 with 0.25 gives 0.3.
		/// </summary>
		protected float shootRate
		{
			get { return _shootRate - _shootRate * speedBonusPercentsClamped; }
		}

		protected override void Awake()
		{
			AddEnemyTrigger();
			base.Awake();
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
			if (_shootTimer < shootRate)
			{
				_shootTimer += Time.deltaTime;
				return;
			}
			var unit = FindTarget();
			// The timer is not reset when there is no target, so the next enemy that enters range
			// is shot at once.
			if (unit == null)
				return;
			Shoot(unit);
			_shootTimer = 0f;
		}

		public override void SetControls()
		{
			base.SetControls();
			controls.AddLevel("sb_upgrade_A_B", "SB_1", _control =>
			{
				var upgradeA = _control.SetAction(ControlType.UpgradeButton, 0, "UpgradeA", "SB_A", PriceInLevel(levelA));
				// The A and B buttons show the damage and rate each branch would have, read from
				// config rather than from this building.
				upgradeA.SetInfoTableContent("sb_level_A", _info =>
				{
					_info.SetColumn("damage", Global.Config.ShootingBuilding.Damage.levelA);
					_info.SetColumnWithSpeedUnits("shootrate", Global.Config.ShootingBuilding.ShootRate.levelA);
				});
				var upgradeB = _control.SetAction(ControlType.UpgradeButton, 1, "UpgradeB", "SB_B", PriceInLevel(levelB));
				upgradeB.SetInfoTableContent("sb_level_B", _info =>
				{
					_info.SetColumn("damage", Global.Config.ShootingBuilding.Damage.levelB);
					_info.SetColumnWithSpeedUnits("shootrate", Global.Config.ShootingBuilding.ShootRate.levelB);
				});
				_control.SetAction(ControlType.SellButton, 2, "Sell", "Sell");
			});
			controls.AddLevel("sb_sell", "SB_2", _control =>
			{
				_control.SetAction(ControlType.SellButton, 0, "Sell", "Sell");
			});
			// A new building starts on the A/B panel; after that, Upgrade picks the panel by
			// level.
			controls.SetLevelImmediately("sb_upgrade_A_B");
		}

		public override void Upgrade(int _toLevel)
		{
			base.Upgrade(_toLevel);
			switch (level)
			{
				case levelA:
					SetStats(Global.Config.ShootingBuilding.Range.levelA, Global.Config.ShootingBuilding.Damage.levelA, Global.Config.ShootingBuilding.ShootRate.levelA);
					break;
				case levelB:
					SetStats(Global.Config.ShootingBuilding.Range.levelB, Global.Config.ShootingBuilding.Damage.levelB, Global.Config.ShootingBuilding.ShootRate.levelB);
					break;
				default:
					SetStats(Global.Config.ShootingBuilding.Range.level1, Global.Config.ShootingBuilding.Damage.level1, Global.Config.ShootingBuilding.ShootRate.level1);
					break;
			}
			// Any level above 0 gets the sell-only panel, so only one upgrade is ever offered.
			controls.SetLevelWithUpdate(level == 0 ? "sb_upgrade_A_B" : "sb_sell");
		}

		public override bool CanPerformAction()
		{
			// Offered only at level 0, and only when the cap is at least 2. The default cap of 2
			// allows it.
			return level == 0 && maxLevelInternal > 1;
		}

		public override void OnAction(ControlContent _action)
		{
			base.OnAction(_action);
			switch (_action.name)
			{
				case "UpgradeA":
					TryUpgrade(levelA, _action.price);
					// The chosen branch is logged right after the upgrade attempt.
					LogBuildingUpgrade("A");
					break;
				case "UpgradeB":
					TryUpgrade(levelB, _action.price);
					LogBuildingUpgrade("B");
					break;
				case "Sell":
					Sell();
					break;
			}
		}

		public override int PriceInLevel(int _level)
		{
			switch (_level)
			{
				case 0:
					return -50;
				case levelA:
					return Global.Config.ShootingBuilding.Price.levelA;
				case levelB:
					return Global.Config.ShootingBuilding.Price.levelB;
			}
			// Levels other than 0, A and B have no price and give 0.
			return 0;
		}

		protected override void SetAboutBuildingTableContents()
		{
			// The table shows the base stats, without damage or speed bonuses.
			aboutBuildingTableContent.SetColumn("damage", _damage);
			aboutBuildingTableContent.SetColumnWithSpeedUnits("shootrate", _shootRate);
		}

		protected override void SetupSounds()
		{
		}

		private void SetStats(Vector2 _range, float _damage, float _shootRate)
		{
			SetRangeRadius(_range);
			this._damage = _damage;
			this._shootRate = _shootRate;
		}

		/// <summary>
		/// The barrels turn to the enemy and fire (their shots hurt it at once); at level B the flash hurts it.
		/// </summary>
		private void Shoot(EnemyUnit _unit)
		{
			// This search looks only at active children, while the flash search below also
			// includes inactive ones.
			var barrels = currentLevel != null ? currentLevel.GetComponentInChildren<BarrelsController>() : null;
			if (barrels != null)
			{
				var direction = (Vector2)_unit.position - (Vector2)barrels.pivot.position;
				// Subtracting 90 degrees points the pivot's local +y axis at the enemy. For an
				// enemy straight to the right, atan2 gives 0 and the rotation is -90, which turns
				// +y towards +x.
				barrels.pivot.rotation = Quaternion.Euler(0f, 0f, Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg - 90f);
				barrels.Shoot(this, _unit, damage);
				// When barrels are found, the shot is theirs alone: the flash and the direct hit
				// below are skipped.
				return;
			}
			var flash = currentLevel != null ? currentLevel.GetComponentInChildren<Flash>(true) : null;
			if (flash != null)
			{
				flash.SetDuration(0.1f);
				flash.Shoot(_unit);
			}
			// The enemy is hit directly whether or not a flash was found.
			_unit.HitByBuilding(damage, this);
		}
	}
}
