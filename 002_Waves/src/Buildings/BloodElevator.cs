/*
 * A slowing tower. Update counts time, and once attackRate seconds have passed with an enemy in
 * range, Attack slows that enemy through the level's ray and hurts it when damage is above zero.
 * Upgrade loads the config stats for the new level and moves the upgrade button's price on to the
 * next level. OnAction upgrades only while CanPerformAction allows it. Start copies the cap in
 * maxLevel into maxLevelInternal, so later changes to maxLevel do not reach a building that has
 * already started.
 */
using Controls;
using NewUnits;
using UnityEngine;

namespace Buildings
{
	/// <summary>
	/// Holds enemies back: every attackRate seconds its ray slows an enemy in its range for a while (and, from level 2,
	/// hurts it). Each upgrade raises its level, up to 3 or the level's cap (maxLevel).
	/// </summary>
	public class BloodElevator : Building
	{
		public const int numLevels = 3;

		public static int maxLevel = 3;
		public static bool stopBuilding;

		/// <summary>
		/// True while the player places a blood elevator's footprint on the path, as the artillery's swamp is moved; the
		/// plain blood elevator has none to place.
		/// </summary>
		public static bool footPrintActive;

		private float _damage;
		private float _slowdown;
		private float _attackTimer;

		protected float damage
		{
			// The damage bonus scales the base value: a base of 10 with a bonus of 0.2 gives 12.
			get { return _damage + _damage * damageBonusPercentsClamped; }
		}

		/// <summary>
		/// Seconds between rays; the speed bonus shortens them.
		/// </summary>
		protected float attackRate
		{
			// A config attackRate of 1 with a speed bonus of 0.25 gives 0.75 seconds.
			get { return Global.Config.BloodElevator.attackRate - Global.Config.BloodElevator.attackRate * speedBonusPercentsClamped; }
		}

		protected override void Awake()
		{
			AddEnemyTrigger();
			base.Awake();
		}

		protected override void Start()
		{
			// Set before base.Start so that the cap is in place while the base class's Start runs.
			maxLevelInternal = maxLevel;
			base.Start();
			if (OnLoaded != null)
				OnLoaded(this);
			LogBuildingUpgrade("0");
		}

		public override void Update()
		{
			base.Update();
			if (_attackTimer < attackRate)
			{
				_attackTimer += Time.deltaTime;
				return;
			}
			var unit = FindTarget();
			// The timer is not reset when no enemy is found, so the ray fires as soon as one
			// enters range.
			if (unit == null)
				return;
			Attack(unit);
			_attackTimer = 0f;
		}

		public override void SetControls()
		{
			base.SetControls();
			controls.AddLevel("be_upgrade", "BE_1", _control =>
			{
				_control.SetAction(ControlType.UpgradeButton, 0, "UpgradeBuilding", "Upgrade", PriceInLevel(1));
				_control.SetAction(ControlType.SellButton, 1, "Sell", "Sell");
			});
			controls.SetLevelImmediately("be_upgrade");
		}

		public override void Upgrade(int _toLevel)
		{
			base.Upgrade(_toLevel);
			// Building levels are 0-based and the config rows are 1-based: level 0 takes level1's
			// stats, level 1 takes level2's, and level 2 takes level3's.
			switch (level)
			{
				case 1:
					SetStats(Global.Config.BloodElevator.Range.level2, Global.Config.BloodElevator.Damage.level2, Global.Config.BloodElevator.Slowdown.level2);
					break;
				case 2:
					SetStats(Global.Config.BloodElevator.Range.level3, Global.Config.BloodElevator.Damage.level3, Global.Config.BloodElevator.Slowdown.level3);
					break;
				default:
					SetStats(Global.Config.BloodElevator.Range.level1, Global.Config.BloodElevator.Damage.level1, Global.Config.BloodElevator.Slowdown.level1);
					break;
			}
			controls.SetControl("be_upgrade", _control =>
			{
				var upgrade = _control.GetButton(0);
				upgrade.SetPrice(PriceInLevel(level + 1));
				// At level 2 the next level would be 3, which equals numLevels, so the button
				// shows the end of upgrades. PriceInLevel(3) gives 0.
				if (level + 1 >= numLevels)
					upgrade.SetEndUpgrade();
			});
			controls.SetLevelWithUpdate("be_upgrade");
		}

		public override bool CanPerformAction()
		{
			// With the default cap of 3, levels 0 and 1 may upgrade. A cap of 2 allows only level
			// 0 to upgrade, and a cap of 1 allows none.
			return level + 1 < Mathf.Min(maxLevelInternal, numLevels);
		}

		public override void OnAction(ControlContent _action)
		{
			base.OnAction(_action);
			switch (_action.name)
			{
				case "UpgradeBuilding":
					if (CanPerformAction())
					{
						TryUpgrade(level + 1, _action.price);
						// Logs the level as it stands after the upgrade attempt.
						LogBuildingUpgrade(level);
					}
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
					return -80;
				case 1:
					return Global.Config.BloodElevator.Price.level2;
				case 2:
					return Global.Config.BloodElevator.Price.level3;
			}
			return 0;
		}

		protected override void SetAboutBuildingTableContents()
		{
			// The table shows the base damage, without the damage bonus.
			aboutBuildingTableContent.SetColumn("attack", _damage);
			aboutBuildingTableContent.SetColumnWithPercents("slowdown", _slowdown);
		}

		protected override void SetupSounds()
		{
		}

		private void SetStats(Vector2 _range, float _damage, float _slowdown)
		{
			SetRangeRadius(_range);
			this._damage = _damage;
			this._slowdown = _slowdown;
		}

		private void Attack(EnemyUnit _unit)
		{
			// The search includes inactive children. Without a ray, the unit is slowed directly,
			// with the same strength and duration.
			var ray = currentLevel != null ? currentLevel.GetComponentInChildren<SlowingRay>(true) : null;
			if (ray != null)
			{
				ray.SetDuration(0.2f);
				ray.SlowDown(_unit, _slowdown, Global.Config.BloodElevator.slowdownTime);
			}
			else
				_unit.SlowDownByPercentsForSeconds(_slowdown, Global.Config.BloodElevator.slowdownTime);
			if (damage > 0f)
				_unit.HitByBuilding(damage, this);
		}
	}
}
