/*
 * An artillery tower that follows one of two upgrade branches. The cannon branch (upgrade levels
 * 0–3) charges a ballistic projectile and lobs it at the highest-priority visible enemy, with
 * damage falling off linearly from the impact point. The swamp branch (levels 4–6) places a swamp
 * sprite on the path that slows units entering it and damages those inside at a fixed interval.
 * Update runs target search, then cannon charging and shooting, then swamp relocation each frame.
 * A private upgrade counter drives both InitUpgrades (stats) and OnAction (which buttons and info
 * tables the controls show next), and the nested Cannon and Swamp types wrap raw stats and apply
 * the building's speed, damage and adrenaline bonuses whenever they are read.
 */
using System;
using System.Collections.Generic;
using Buildings.Artillery;
using Controls;
using InfoTables;
using Libs;
using MoreLinq;
using NewUnits;
using UnityEngine;
using WayPointPathNavigation;

namespace Buildings
{
	public class ArtilleryBuilding : Building
	{
		/// <summary>
		/// Hides the base maxLevel; Start copies it into maxLevelInternal, which CanPerformAction
		/// compares against.
		/// </summary>
		public new static int maxLevel = 9;

		public static bool stopBuilding;

		/// <summary>
		/// Casts the base level object to ArtilleryBuildingLevel once and caches it; Upgrade clears
		/// the cache so the next read picks up the new level's component.
		/// </summary>
		protected ArtilleryBuildingLevel currentLevel
		{
			get
			{
				if (base.currentLevel == null)
					return null;
				if (_cachedCurrLevel == null)
					_cachedCurrLevel = base.currentLevel.GetComponent<ArtilleryBuildingLevel>();
				return _cachedCurrLevel;
			}
		}

		private ArtilleryBuildingLevel _cachedCurrLevel;


		/// <summary>
		/// Target of the cannon branch; SearchEnemiesLevelA refreshes it each frame and
		/// ShootOnUnits fires at it.
		/// </summary>
		private Unit _currUnit;

		/// <summary>
		/// 0 is the unupgraded tower, 1–3 the cannon tiers A1–A3 and 4–6 the swamp tiers B1–B3;
		/// choosing the swamp branch jumps from 0 straight to 4.
		/// </summary>
		private int _buildingUpgradeLevel;
		/// <summary>
		/// Sub-levels of the final cannon and swamp tiers, passed by reference to ExpToLevel in
		/// OnAction and read back in its callbacks.
		/// </summary>
		private int _A4Level;
		private int _B4Level;

		/// <summary>
		/// Set when the cannon reaches level 3; from then on bomb hits also damage defensive units.
		/// </summary>
		private bool _hitDefensiveUnits;

		public bool isLevelA
		{
			get
			{
				return _buildingUpgradeLevel >= 0 && _buildingUpgradeLevel <= 3;
			}
		}

		public bool isLevelB4
		{
			get
			{
				return _buildingUpgradeLevel == 6;
			}
		}

		private BallisticProjectile _projectile;
		/// <summary>
		/// Lazily fetched from the current level and given HitUnitsByBomb as its hit handler only
		/// when no handler is set, so an existing OnHit is left in place; returns null while there
		/// is no level or no projectile.
		/// </summary>
		protected BallisticProjectile projectile
		{
			get
			{
				if (currentLevel == null)
					return null;
				if (_projectile == null)
					_projectile = currentLevel.projectile;
				if (_projectile == null)
					return null;
				if (_projectile.OnHit == null)
					_projectile.OnHit = HitUnitsByBomb;
				return _projectile;
			}
		}

		[SerializeField]
		protected Cannon cannon;

		/// <summary>
		/// Seconds charged since the last shot; counts up to cannon.shootRate and is reset to zero
		/// when the projectile fires.
		/// </summary>
		private float _chargeTimer;

		public SwampEffect swampSprite;
        public DraggableCrosshair crosshair;

        [SerializeField]
		protected Swamp swamp;

		/// <summary>
		/// Units currently inside the swamp sprite's rectangle, kept by the enter and exit
		/// callbacks and damaged by HitUnitsBySwamp.
		/// </summary>
		[SerializeField]
		private List<Unit> _unitsInSwampRange = new List<Unit>();
		/// <summary>
		/// Seconds accumulated toward the next swamp damage tick.
		/// </summary>
		private float _delayedSearchTimer;

		/// <summary>
		/// Holds base cannon stats whose getters apply the owning building's bonuses, so each read
		/// can differ as bonuses change. Awake replaces the serialized instance with one built with
		/// the building, because the getters dereference _building.
		/// </summary>
		[Serializable]
		protected class Cannon
		{
			public float initShootRate { get; private set; }
			/// <summary>
			/// Charge time in seconds: the base reduced by the speed bonus applied to the initial
			/// rate, then scaled by the adrenaline percent when positive. Example: base 4.5 with a
			/// 0.2 bonus and no adrenaline gives 4.5 − 0.9 = 3.6.
			/// </summary>
			public float shootRate
			{
				get
				{
					var rate = _shootRate - initShootRate*_building.speedBonusPercentsWithoutAdrenaline;
					if (_building.adrenaline.percentBonus > 0f)
						rate *= _building.adrenaline.percentBonus;
					return rate;
				}
				// Assigning resets both the working and the initial rate, so the speed bonus is
				// measured against the newest assigned value.
				set { _shootRate = initShootRate = value; }
			}

            [SerializeField]
			private float _shootRate = 1f;

			/// <summary>
			/// Damage plus the clamped damage bonus as a fraction of itself; 3 with a 0.5 bonus
			/// reads as 4.5.
			/// </summary>
			public float shootDamage
			{
				get
				{
					return _shootDamage + _shootDamage*_building.damageBonusPercentsClamped;
				}
				set { _shootDamage = value; }
			}

            [SerializeField]
			private float _shootDamage = 1f;

			private Building _building;

			/// <summary>
			/// The parameterless constructors let serialization create instances; those have no
			/// building set, so only instances built with the building argument should have their
			/// stats read.
			/// </summary>
			public Cannon() {}
			public Cannon(Building _b)
			{
				_building = _b;
			}
		}
		/// <summary>
		/// Wraps the swamp sprite and its stats; each sprite operation returns early when no sprite
		/// was found, and the stat getters apply the building's bonuses as Cannon does.
		/// </summary>
		[Serializable]
		public class Swamp
		{
			public float initAttackRate { get; private set; }
			public float attackRate
			{
				get
				{
					// Interval between damage ticks: the base minus the initial rate times
					// (clamped speed bonus minus adrenaline percent), then scaled by the
					// adrenaline percent when positive. With base 0.5, speed bonus 0.2 and no
					// adrenaline it is 0.5 − 0.1 = 0.4 seconds.
					var rate = _attackRate - initAttackRate*(_building.speedBonusPercentsClamped - _building.adrenaline.percentBonus);
					if (_building.adrenaline.percentBonus > 0f)
						rate *= _building.adrenaline.percentBonus;
					return rate;
				}
				set { _attackRate = initAttackRate = value; }
			}
			public float damage
			{
				get
				{
					return _damage + _building.damageBonusPercentsClamped*_damage;
				}
				set { _damage = value; }
			}
			public float slowdown
			{
				get
				{
					// Slowdown shrinks as the speed bonus grows: 0.15 with a 0.2 bonus gives 0.12.
					return _slowdown - _building.speedBonusPercentsClamped*_slowdown;
				}
				set { _slowdown = value; }
			}

            [SerializeField]
			private float _attackRate;
            [SerializeField]
			private float _damage;
            [SerializeField]
			private float _slowdown;

			private SwampEffect _swampSprite;
			private Building _building;

			public Swamp() {}
			/// <summary>
			/// Falls back to a child named Swamp when no sprite is passed in; the parameter shadows
			/// the field, so the lookup result is what gets stored below.
			/// </summary>
			public Swamp(Building _b, SwampEffect _swampSprite)
			{
				if (_swampSprite == null)
				{
					var swampTransform = _b.transform.FindChild("Swamp");
					if (swampTransform != null)
						_swampSprite = swampTransform.GetComponent<SwampEffect>();
					Debug.Log("using transform.Find Swamp");
				}
				_building = _b;
				this._swampSprite = _swampSprite;
			}
			/// <summary>
			/// Moves and rotates the sprite onto the building's path near the given point. Without
			/// precisePosition it aligns with the segment from the previous path point to the
			/// returned point and sits at the closest point on that segment; with it, it sits
			/// exactly at the given point and faces along the vector from the returned path point
			/// toward that point.
			/// </summary>
			public void Transform(Vector2 _closestPoint, bool precisePosition = false)
			{
				if (_swampSprite == null)
				{
					Debug.Log("Error, unable to use Swamp, NULL _swampSprite!");
					return;
				}
				// Item1 is the chosen path point and Item2 the point before it; a null result
				// leaves the sprite where it is.
				var br = Path.GetInstance().GetPointClosestToPathStartWithFallback(_closestPoint, _building.pathIndex);
				if (br == null)
				{
					Debug.Log("Error, unable to find suitable point for SWAMP!");
					return;
				}
				var ourPoint = br.Item1;
				var prevPoint = br.Item2;

				Vector2 vn;
				if (precisePosition)
				{
					var v = _closestPoint - br.Item1;
					var _t = v.normalized;
					// Subtracting and re-adding the same point leaves the unit vector from the
					// path point toward the given point.
					var t = _closestPoint - (_closestPoint - _t);
					vn = t.normalized;
				}
				else
					vn = (ourPoint - prevPoint).normalized;
				// Z rotation in degrees so the sprite's x axis points along vn.
				var angleZ = MathExt.FastAtan2(vn.y, vn.x) * Mathf.Rad2Deg;

				_swampSprite.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, angleZ));

				_swampSprite.transform.position = (!precisePosition
					? Path.GetInstance().ClosestPtPointSegment(_closestPoint, prevPoint, ourPoint)
					: _closestPoint);
				// Local z is set to the negated building z after the world position is assigned,
				// tying the sprite's depth to the building.
				var lp = _swampSprite.transform.localPosition;
				lp.z = -_building.position.z;
				_swampSprite.transform.localPosition = lp;

				// Called last so it works from the final position and rotation.
				_swampSprite.SetupOBB();

			}
			/// <summary>
			/// Positions the sprite before wiring the enter and exit callbacks; with no sprite,
			/// Transform only logs and nothing is wired.
			/// </summary>
			public void Setup(Vector3 _closestPoint, Action<Unit> _unitInRectangle, Action<Unit> _unitOutRectangle)
			{
				Transform(_closestPoint);

				if (_swampSprite == null) return;
				_swampSprite.OnEnemyInRectangle = _unitInRectangle;
				_swampSprite.OnEnemyOutRectangle = _unitOutRectangle;
			}
			public void ScaleByPercents(float _byPercents)
			{
				if (_swampSprite == null) return;
				_swampSprite.ScaleByPercents(_byPercents);
			}
			public void SetActive(bool _active)
			{
				if (_swampSprite == null) return;
				_swampSprite.SetActive(_active);
			}
			public void SetAlpha(float a)
			{
				if (_swampSprite == null) return;
				_swampSprite.SetAlpha(a);
			}
			public void Sell()
			{
				if (_swampSprite == null) return;
				_swampSprite.Sell();
			}
			public void PauseBubbles()
			{
				if (_swampSprite == null) return;
				_swampSprite.PauseBubbles();
			}
			public void PlayBubbles()
			{
				if (_swampSprite == null) return;
				_swampSprite.PlayBubbles();
			}
		}

		/// <summary>
		/// The cannon and enemy trigger are created before base.Awake runs, and a crosshair must
		/// already be assigned.
		/// </summary>
		protected override void Awake()
		{
			cannon = new Cannon(this);
			AddEnemyTrigger();
			Assert.IsAssigned(crosshair);
			base.Awake();
		}
		/// <summary>
		/// The swamp is built before InitUpgrades, whose branch levels call into it. The sprite
		/// starts hidden at the path point nearest the building's position, and OnLoaded fires only
		/// after the stats for counter 0 are in place.
		/// </summary>
		protected override void Start()
		{
			swamp = new Swamp(this, swampSprite);
			base.Start();

			FindClosestPointOnPath();

			swamp.SetActive(false);
			swamp.Setup(position, OnEnemyInSwampRectangle, OnEnemyOutSwampRectangle);

			maxLevelInternal = maxLevel;
			InitUpgrades();

			if (OnLoaded != null)
			    OnLoaded.Invoke(this);

			LogBuildingUpgrade("0");

			MonoSingletonPersistent<AchievmentController>.Instance.IncrementAchievement("ACHIEVEMENT_ID_PLACEHOLDER", 1);

		}
		/// <summary>
		/// At base level 0 the base rule applies; levels 1/4, 2/5 and 3/6 need maxLevelInternal of
		/// at least 2, 3 and 4. With maxLevelInternal 9, levels 1–6 all return true and 7 or higher
		/// returns false.
		/// </summary>
		public override bool CanPerformAction()
		{
			if (level == 0)
				return base.CanPerformAction();
			var l = level;
			if (maxLevelInternal >= 2)
			{
				if (l == 1 || l == 4)
					return true;
			}
			if (maxLevelInternal >= 3)
			{
				if (l == 2 || l == 5)
					return true;
			}
			if (maxLevelInternal >= 4)
			{
				if (l == 3 || l == 6)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Target search runs before attacking so a shot uses the target picked this frame; swamp
		/// relocation is polled only outside the cannon branch.
		/// </summary>
		public override void Update()
		{
			base.Update();
			UpdateAI();
			UpdateAttack();
			if (!isLevelA) UpdateSwampMove();
		}
		/// <summary>
		/// Applies the stats for the current upgrade counter; values above 6 change nothing. Level
		/// 4 is the only case that activates the swamp, and each swamp tier rescales it.
		/// </summary>
		private void InitUpgrades()
		{
			switch (_buildingUpgradeLevel)
			{
				// default level
				case 0:
					SetCannonShootRate(4.5f);
					SetCannonDamage(3f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.level1);
					break;

				// upgraded level
				case 1:
					SetCannonShootRate(4.5f);
					SetCannonDamage(6f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA1);
					break;
				case 2:
					SetCannonShootRate(4.5f);
					SetCannonDamage(12f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA2);
					break;
				case 3:
					SetCannonShootRate(6f);
					SetCannonDamage(24f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA3);
				    // Nothing in this class clears the flag, so the A4 tiers keep hitting
				    // defensive units.
				    _hitDefensiveUnits = true;
					break;

				case 4:
					SetSwampAttackRate(0.5f);
					SetSwampDamage(0.3f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB1);
					SetSwampSlowdown(0.05f);
					swamp.SetActive(true);
					swamp.ScaleByPercents(0.1f);
					break;
				case 5:
					SetSwampAttackRate(0.5f);
					SetSwampDamage(0.6f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB2);
					SetSwampSlowdown(0.1f);
					swamp.ScaleByPercents(0.25f);
					break;
				case 6:
					SetSwampAttackRate(0.5f);
					SetSwampDamage(1.2f);
					SetRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB3);
					SetSwampSlowdown(0.15f);
					swamp.ScaleByPercents(0.5f);
					break;
			}
		}
		/// <summary>
		/// Does nothing without controls. Otherwise switches to the control panel matching the new
		/// tier (1–2 and 4–5 share a panel), reapplies stats, and drops the cached level and
		/// projectile so they are fetched from the new level on next read.
		/// </summary>
		public override void Upgrade(int _toLevel)
		{
			if (controls == null) return;
			base.Upgrade(_toLevel);
			switch (_toLevel)
			{
				case 1:
				case 2:
					controls.SetLevelWithUpdate("ab_upgrade_to_A123");
					break;
				case 4:
				case 5:
					controls.SetLevelWithUpdate("ab_upgrade_to_B123");
					break;
				case 3:
					controls.SetLevelWithUpdate("ab_upgrade_to_A4");
					break;
				case 6:
					controls.SetLevelWithUpdate("ab_upgrade_to_B4");
					break;
			}

			InitUpgrades();
			_cachedCurrLevel = null;
			_projectile = null;
		}

		/// <summary>
		/// Registers the five control panels this tower uses and opens on the first-choice panel.
		/// </summary>
		public override void SetControls()
		{
			base.SetControls();
			controls.AddLevel("ab_upgrade_A1_B1", "AB_1", _control =>
			{
				ControlButton _cb;
				_cb = _control.SetAction(ControlType.UpgradeButton, 0, "UpgradeDamage", "AB_A1", -120);
				_cb.SetInfoTableContent("ab_level_A1", _info =>
				{
					_info.SetColumn("damage", 6f);
					_info.SetColumnWithSpeedUnits("shootrate", 6f);
				});
				// When the placement disallows swamps, button slot 1 is disabled instead of
				// offering the swamp branch.
				if (!placeController.swampDisabled)
				{
					_cb = _control.SetAction(ControlType.UpgradeButton, 1, "UpgradeSwamp", "AB_B1", -100);
					_cb.SetInfoTableContent("ab_level_B1", _info =>
					{
						_info.SetColumn("damage", 0.3f);
						_info.SetColumnWithSpeedUnits("shootrate", 0.5f);
					});
				}
				else
				{
					_control.SetDisabled(1);
				}
				_control.SetAction(ControlType.SellButton, 2, "Sell", "Sell");
			});
			controls.AddLevel("ab_upgrade_to_A123", "AB_2", _control =>
			{
				ControlButton _cb;
				_cb = _control.SetAction(ControlType.UpgradeButton, 0, "UpgradeBuilding", "AB_A2", -150);
				_control.SetAction(ControlType.SellButton, 1, "Sell", "Sell");
			});

			controls.AddLevel("ab_upgrade_to_B123", "AB_2_1", _control =>
			{
				ControlButton _cb;
				_cb = _control.SetAction(ControlType.UpgradeButton, 0, "UpgradeBuilding", "AB_A2", -150);
				_control.SetAction(ControlType.SellButton, 1, "Sell", "Sell");
				// Swamp panels add a one-click button in slot 2 that reaches MoveSwamp through
				// OnAction.
				_cb = _control.SetAction(ControlType.OneClickButton, 2, "MoveSwamp", "AB_Swamp");
				_cb.SetInfoTableContent("ab_swamp_move");
			});

			controls.AddLevel("ab_upgrade_to_A4", "AB_3", _control =>
			{
				ControlButton _cb;
				_cb = _control.SetAction(ControlType.UpgradeButton, 0, "UpgradeA4", "AB_A3", -250);
				_cb.SetInfoTableContent("ab_level_A4", _info =>
				{
					_info.SetColumn("damage", 26f);
					_info.SetColumnWithPercents("shootrate", -0.1f);
				});
				_control.SetAction(ControlType.SellButton, 1, "Sell", "Sell");
			});
			controls.AddLevel("ab_upgrade_to_B4", "AB_3_1", _control =>
			{
				ControlButton _cb;
				_cb = _control.SetAction(ControlType.UpgradeButton, 0, "UpgradeB4", "AB_B3", -150);
				_cb.SetInfoTableContent("ab_level_B4", _info =>
				{
					_info.SetColumnWithPercents("slowdown", 0.25f);
				});
				_control.SetAction(ControlType.SellButton, 1, "Sell", "Sell");
				_cb = _control.SetAction(ControlType.OneClickButton, 2, "MoveSwamp", "AB_Swamp");
				_cb.SetInfoTableContent("ab_swamp_move");
			});
			controls.SetLevelImmediately("ab_upgrade_A1_B1");
		}
		/// <summary>
		/// In the cannon branch the displayed rate adds the projectile's flight time to the charge
		/// time, so a 4.5 s charge with a 1 s flight shows 5.5.
		/// </summary>
		protected override void SetAboutBuildingTableContents()
		{
			if (isLevelA)
			{
				aboutBuildingTableContent.SetColumn("damage", cannon.shootDamage);
				aboutBuildingTableContent.SetColumnWithSpeedUnits("shootrate", cannon.shootRate + (projectile == null ? 0f : projectile.flightTime));
			}
			else
			{
				aboutBuildingTableContent.SetColumn("damage", swamp.damage);
				aboutBuildingTableContent.SetColumn("speed", swamp.attackRate);
				if (_buildingUpgradeLevel >= 4) aboutBuildingTableContent.SetColumnWithPercents("slowdown", swamp.slowdown);
			}
		}
		/// <summary>
		/// Each upgrade handler changes the counter first, then retargets the pressed button or the
		/// next panel to describe the tier after the one being bought, and finally passes the new
		/// counter and price to TryUpgrade.
		/// </summary>
		public override void OnAction(ControlContent _action)
		{
			base.OnAction(_action);
			var cb = _action.controlButton;
			switch (_action.name)
			{
				// Example: at A1 (counter 1) the counter becomes 2, the button is retargeted to
				// describe A3 at price −340, and TryUpgrade receives 2. In the swamp branch the
				// first press moves 4 to 5.
				case "UpgradeBuilding":
					_buildingUpgradeLevel++;
					switch (_buildingUpgradeLevel)
					{
						// A2
						case 2:
							cb.SetInfoTableContent("ab_level_A3", _info =>
							{
								_info.SetColumn("damage", 24f);
								_info.SetColumnWithSpeedUnits("shootrate", 8f);
							});
							cb.SetIcon("AB_A3");
							cb.SetPrice(-340);
							LogBuildingUpgrade("A2");
							break;
						// A3
						case 3:
							cb.SetInfoTableContent("ab_level_A4", _info =>
							{
								_info.SetColumn("damage", 28f);
								_info.SetColumnWithPercents("shootrate", 1.8f);
							});
							cb.SetPrice(-250);
							LogBuildingUpgrade("A3");
							break;

						// B2
						case 5:
							cb.SetInfoTableContent("ab_level_B3", _info =>
							{
								_info.SetColumn("damage", 1.2f);
								_info.SetColumnWithSpeedUnits("shootrate", 0.5f);
							});
							cb.SetIcon("AB_B3");
							cb.SetPrice(-260);
							LogBuildingUpgrade("B2");
							break;
						// B3
						case 6:
							cb.SetInfoTableContent("ab_level_B4", _info =>
							{
								_info.SetColumn("damage", 1.2f);
								_info.SetColumnWithSpeedUnits("shootrate", 0.5f);
							});
							cb.SetPrice(-150);
							LogBuildingUpgrade("B3");
							break;
					}
					TryUpgrade(_buildingUpgradeLevel, _action.price);
					break;
				case "UpgradeDamage":
					// Accepted only from the first panel; it moves the counter from 0 to 1 and
					// pre-fills slot 0 of the shared A panel with A2 details.
					if (_action.control.name == "ab_upgrade_A1_B1")
					{
						_buildingUpgradeLevel++;
						controls.SetControl("ab_upgrade_to_A123", (_control) =>
						{
							_control.UpdateAction(0, _c =>
							{
								_c.SetInfoTableContent("ab_level_A2", _info =>
								{
									_info.SetColumn("damage", 12f);
									_info.SetColumnWithSpeedUnits("shootrate", 6f);
								});
								_c.SetIcon("AB_A2");
								_c.SetPrice(-150);
							});
						});
						LogBuildingUpgrade("A1");
						TryUpgrade(_buildingUpgradeLevel, _action.price);
					}
					break;
				case "UpgradeSwamp":
					if (_action.control.name == "ab_upgrade_A1_B1")
					{
						// Jumps from 0 to 4, the first swamp tier, and makes the previewed swamp
						// fully opaque.
						_buildingUpgradeLevel += 4;
						swamp.SetActive(true);
						swamp.SetAlpha(1f);
						controls.SetControl("ab_upgrade_to_B123", (_control) =>
						{
							_control.UpdateAction(0, _c =>
							{
								_c.SetInfoTableContent("ab_level_B2", _info =>
								{
									_info.SetColumn("damage", 0.6f);
									_info.SetColumnWithSpeedUnits("shootrate", 0.5f);
								});
								_c.SetIcon("AB_B2");
								_c.SetPrice(-150);
							});
						});
						LogBuildingUpgrade("B1");
						TryUpgrade(_buildingUpgradeLevel, _action.price);
					}
					break;
				case "MoveSwamp":
					MoveSwamp();
					break;
				case "UpgradeA4":
					// The callback reads _A4Level, which ExpToLevel receives by reference. Each
					// tier sets a fixed damage and multiplies the bonus-adjusted shootRate from
					// the getter, which then becomes the new base: without bonuses 6 s becomes
					// 5.4, then 4.32, then about 3.02.
					ExpToLevel(ref _A4Level, _action.controlButton, () =>
					{
						switch (_A4Level)
						{
							case 1:
								SetCannonDamage(26f);
								SetCannonShootRate(cannon.shootRate * 0.9f);
								cb.SetInfoTableContent("ab_level_A4", _info =>
								{
									_info.SetColumn("damage", 28f);
									_info.SetColumnWithPercents("shootrate", -0.2f);
								});
								break;
							case 2:
								SetCannonDamage(28f);
								SetCannonShootRate(cannon.shootRate * 0.8f);
								cb.SetInfoTableContent("ab_level_A4", _info =>
								{
									_info.SetColumn("damage", 30f);
									_info.SetColumnWithPercents("shootrate", -0.3f);
								});
								break;
							case 3:
								SetCannonDamage(30f);
								SetCannonShootRate(cannon.shootRate * 0.7f);
								break;
						}
						LogBuildingUpgrade("A4:" + _A4Level);
					});
					break;
				case "UpgradeB4":
					// B4 tiers set slowdown 0.25, 0.35 and 0.45 and call ScaleByPercents(0.4f)
					// each time; units already in the swamp keep the slowdown they got on entry.
					ExpToLevel(ref _B4Level, _action.controlButton, () =>
					{
						switch (_B4Level)
						{
							case 1:
								SetSwampSlowdown(0.25f);
								swamp.ScaleByPercents(0.4f);
								cb.SetInfoTableContent("ab_level_B4", _info =>
								{
									_info.SetColumnWithPercents("slowdown", 0.35f);
								});
								break;
							case 2:
								SetSwampSlowdown(0.35f);
								swamp.ScaleByPercents(0.4f);
								cb.SetInfoTableContent("ab_level_B4", _info =>
								{
									_info.SetColumnWithPercents("slowdown", 0.45f);
								});
								break;
							case 3:
								SetSwampSlowdown(0.45f);
								swamp.ScaleByPercents(0.4f);
								break;
						}
						LogBuildingUpgrade("B4:" + _B4Level);
					});
					break;
				case "Sell":
					Sell();
					break;
			}
		}
		/// <summary>
		/// Shows the range of the tier a button would buy; hovering the swamp option on an
		/// unupgraded tower also previews the swamp at half opacity, which OnHoverOut undoes only
		/// while the counter is still 0.
		/// </summary>
		public override void OnHoverOver(ControlContent _action)
		{
			base.OnHoverOver(_action);
			switch (_action.name)
			{
				case "UpgradeBuilding":
					switch (_buildingUpgradeLevel)
					{
						case 1: SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA2); break;
						case 2: SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA3); break;
						case 3: SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA4); break;

						case 4: SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB2); break;
						case 5: SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB3); break;
						case 6: SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB4); break;
					}
					break;
				case "UpgradeDamage":
					SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelA1);
					break;
				case "UpgradeSwamp":
					switch (_buildingUpgradeLevel)
					{
						case 0:
							swamp.SetActive(true);
							swamp.SetAlpha(0.5f);
							break;
					}
					SetNextLevelRangeRadius(Global.Config.ArtilleryBuilding.Range.levelB1);
					break;
			}
		}

		public override void OnHoverOut(ControlContent _action)
		{
			base.OnHoverOut(_action);
			switch (_action.name)
			{
				case "UpgradeSwamp":
					switch (_buildingUpgradeLevel)
					{
						case 0:
							swamp.SetActive(false);
							swamp.SetAlpha(1f);
							break;
					}
					break;
			}
		}

		protected override void OnControlsShown()
		{
			SetRangeRadiusActive(true);
		}
		protected override void OnControlsHidden()
		{
			// The range stays visible while the player is placing the swamp.
			if (!_placeSwamp) SetRangeRadiusActive(false);
		}

		private void UpdateAttack()
		{
			if (isLevelA)
			{
				ChargeCannon();
				if (_currUnit != null)
					ShootOnUnits();
			}
		}
		private void UpdateAI()
		{
			if (isLevelA) SearchEnemiesLevelA();
			else SearchEnemiesLevelB();
		}
		/// <summary>
		/// Ticks only while something is in the swamp, and the timer keeps its value when the swamp
		/// empties. With attackRate 0.4 a tick lands on the first frame after 0.4 s has
		/// accumulated, then the timer restarts at zero.
		/// </summary>
		private void SearchEnemiesLevelB()
		{
			if (_unitsInSwampRange.Count < 1)
				return;

			if (_delayedSearchTimer < swamp.attackRate)
			{
				_delayedSearchTimer += Time.deltaTime;
			}
			else
			{
				HitUnitsBySwamp();
				_delayedSearchTimer = 0f;
			}
		}
		private void HitUnitsBySwamp()
		{
			// No damage while the swamp is fading during a move; only list entries that are
			// EnemyUnit take damage.
			if (_swampStillFading) return;
			for (var i = 0; i < _unitsInSwampRange.Count; ++i)
			{
				var _enemyUnit = _unitsInSwampRange[i] as EnemyUnit;
				if (_enemyUnit != null)
				{
					_enemyUnit.HitByBuilding(swamp.damage,this);
				}
			}
		}
		/// <summary>
		/// Slowdown is applied once on entry with the value current at that moment. Add does not
		/// check for duplicates, and Remove drops only the first match.
		/// </summary>
		protected void OnEnemyInSwampRectangle(Unit _enemyUnit)
		{
			_unitsInSwampRange.Add(_enemyUnit);
			_enemyUnit.SlowDownByPercents(swamp.slowdown);
		}
		protected void OnEnemyOutSwampRectangle(Unit _enemyUnit)
		{
			_unitsInSwampRange.Remove(_enemyUnit);
			_enemyUnit.RestoreSpeedFromSlowDown();
		}
		/// <summary>
		/// Charging pauses while the projectile is in flight. Charge receives progress from 0 to 1,
		/// e.g. 2.25 s into a 4.5 s rate gives 0.5; once the timer reaches the rate it stops
		/// growing until a shot resets it.
		/// </summary>
		private void ChargeCannon()
		{
			if (projectile == null || projectile.shooting)
				return;

			if (_chargeTimer < cannon.shootRate)
			{
				projectile.Charge(Mathf.Clamp01(_chargeTimer/cannon.shootRate));
				_chargeTimer += Time.deltaTime;
			}
		}
		/// <summary>
		/// Fires only when fully charged and the projectile is not already shooting, then restarts
		/// the charge.
		/// </summary>
		private void ShootOnUnits()
		{
			if (projectile == null || projectile.shooting)
				return;

			if (_chargeTimer >= cannon.shootRate)
			{
				projectile.Shoot(_currUnit);
				_chargeTimer = 0f;
			}
		}
		/// <summary>
		/// A non-null targetedUnit overrides the current target each frame. Otherwise the current
		/// target is kept while it is alive and its fight sphere is within the building radius,
		/// even if a higher-priority unit arrives; only then is a new one chosen from
		/// unitsInRadius.
		/// </summary>
		private void SearchEnemiesLevelA()
		{
			if (targetedUnit != null)
			{
				_currUnit = targetedUnit;
			}
			if (_currUnit == null || _currUnit.state == UnitState.Dead || !IsSphereInBuildingRadius(_currUnit.position, _currUnit.fightRadius))
			{
				if (unitsInRadius != null && unitsInRadius.Count > 0)
				{
					var unitPriority = float.NegativeInfinity;
					Unit _prioritizedUnit = null;

					for (var i = 0; i < unitsInRadius.Count; ++i)
					{
						var _unit = unitsInRadius[i];
						if (_unit != null && _unit.state != UnitState.Dead && _unit.visibility == Visibility.VisibleAll)
						{
							// The strict comparison means that, on equal priority, the unit
							// earliest in the list wins. Units that are dead or whose visibility
							// is not VisibleAll are never picked.
							if (_unit.attackPriority > unitPriority)
							{
								_prioritizedUnit = _unit;
								unitPriority = _unit.attackPriority;
							}
						}
					}

					_currUnit = _prioritizedUnit;
				}
				else
				{
					_currUnit = null;
				}
			}

			// Catches a targetedUnit that was assigned while already dead.
			if (_currUnit != null && _currUnit.state == UnitState.Dead)
			{
				_currUnit = null;
			}
		}

		/// <summary>
		/// Enemy units always take bomb damage; defensive units do too once _hitDefensiveUnits is
		/// set.
		/// </summary>
		private void HitUnitsByBomb(BallisticProjectile _projectile)
		{
			if (_projectile == null)
				return;

			HitUnitsInRange(unitsController.enemyUnits, _projectile);
			if (_hitDefensiveUnits)
				HitUnitsInRange(unitsController.defensiveUnits, _projectile);
		}

		/// <summary>
		/// Damage falls off linearly from the impact point using 2D distance: with hitRadius 2 and
		/// a unit 0.5 away the factor is 0.75, so 24 damage deals 18. A unit exactly on the radius
		/// gets a factor of 0 but is still passed to HitByBuilding.
		/// </summary>
		private void HitUnitsInRange<T>(List<T> _units, BallisticProjectile _projectile) where T : Unit
		{
		    if (_units == null)
		        return;

			// Runtime type check; only the enemy list gets the distance-scaled timed slowdown,
			// whose percent and duration come from the building's current projectile.
			var isEnemyUnit = _units is List<EnemyUnit>;
			for (var i = 0; i < _units.Count; ++i)
			{
				var _unit = _units[i];
			    if (_unit == null)
					continue;

				var dist = Vector2.Distance(_unit.position.ToVector2(), _projectile.position.ToVector2());
				if (dist <= _projectile.hitRadius)
				{
					var distfactor = 1f - Mathf.Clamp01(dist/_projectile.hitRadius);
				    if (isEnemyUnit)
				    {
				        var modifier = projectile.slowDownPercents * distfactor;
				        if (modifier > 0f && _unit != null)
				            _unit.SlowDownByPercentsForSeconds(modifier, projectile.slowDownRestoreTime);
				    }
				    _unit.HitByBuilding(distfactor * cannon.shootDamage, this);
				}
			}
		}

		private void SetCannonShootRate(float _rate)
		{
			cannon.shootRate = _rate;
		}
		private void SetCannonDamage(float _damage)
		{
			cannon.shootDamage = _damage;
		}
		private void SetSwampDamage(float _damage)
		{
			swamp.damage = _damage;
		}
		private void SetSwampAttackRate(float _rate)
		{
			swamp.attackRate = _rate;
		}
		private void SetSwampSlowdown(float _percents)
		{
			swamp.slowdown = _percents;
		}

		/// <summary>
		/// Only the base tower has a price here, −80; every other level reports 0.
		/// </summary>
		public override int PriceInLevel(int _level)
		{
			switch (_level)
			{
				case 0: return -80;
			}
			return 0;
		}
		protected override void SetupSounds()
		{
		}
		/// <summary>
		/// The swamp sprite is sold before the building itself.
		/// </summary>
		public override void Sell()
		{
			if (swamp != null) swamp.Sell();
			base.Sell();
		}

		#region MOVE_SWAMP
		/// <summary>
		/// Static, so it reflects a swamp move by any artillery building.
		/// </summary>
		public static bool moveSwampActive { get; set; }
		/// <summary>
		/// Starts placement: hides controls, freezes the camera and shows the crosshair at the
		/// mouse. _placeSwamp is set only after 0.1 s, so UpdateSwampMove does not act in the same
		/// frame as the button press.
		/// </summary>
		public void MoveSwamp()
		{
			controls.Hide();

			MonoSingleton<Camera2D>.GetInstance().freezed = true;
			Timer.DelayAsync(0.1f, () =>
			{
				_placeSwamp = true;
			});

			UpdateCrosshairPosition();
			SetCrosshairAlpha(1f);
			SetCrosshairActive(true);
		}
		/// <summary>
		/// Each frame during placement the crosshair follows the mouse. A position that Path
		/// accepts and that lies inside the building's ellipse, shrunk by 0.015, moves the swamp:
		/// it fades out over 2 s, jumps to the exact point, fades back in over 2 s, and deals no
		/// damage until that finishes. A mouse release elsewhere plays the invalid-position
		/// feedback and ends placement.
		/// </summary>
		public void UpdateSwampMove()
		{
			if (!_placeSwamp) return;
			const float swampFadeOutInTime = 2f;
			moveSwampActive = true;
			var worldpos = UpdateCrosshairPosition();

			if (Path.GetInstance().PathClicked(worldpos)
				&& EllipseCollisionTestSingleton.GetInstance().collision.
				CollideWithSphere(position, radius - Vector2.one*0.015f, worldpos, 0.01f))
			{
				swamp.PauseBubbles();
				_swampStillFading = true;
				MonoSingletonPersistent<Ease>.Instance.Alpha(1f, 0f, swampFadeOutInTime, EaseType.Out, swamp.SetAlpha, () =>
				{
					swamp.Transform(worldpos, true);
					swamp.PlayBubbles();
					MonoSingletonPersistent<Ease>.Instance.Alpha(0f, 1f, swampFadeOutInTime, EaseType.Out, swamp.SetAlpha, () =>
					{
						_swampStillFading = false;
					});
				});
				DeactivateCrosshair();
				MonoSingletonPersistent<Ease>.GetInstance().Alpha(1f, 0f, 0.2f, EaseType.Out, SetCrosshairAlpha,
					() =>
					{
						SetCrosshairActive(false);
					});
			}
			else
			{
				if (Input.GetMouseButtonUp(0))
				{
					OnSetInvalidPosition();
					DeactivateCrosshair();
				}
			}
		}
		private bool _placeSwamp;
		[SerializeField]
		private bool _swampStillFading;
		private Vector2 UpdateCrosshairPosition()
		{
			var worldpos = MonoSingletonPersistent<MouseController>.Instance.worldPosition;
			SetCrosshairPosition(worldpos);
			return worldpos;
		}
		private void SetCrosshairActive(bool _active)
		{
            if (crosshair == null) return;
            crosshair.SetActive(_active);
		}
		private void SetCrosshairAlpha(float _alpha)
		{
            if (crosshair == null) return;
			crosshair.SetAlpha(_alpha);
		}
		private void SetCrosshairPosition(Vector2 pos)
		{
            if (crosshair == null) return;
            crosshair.position = new Vector3(pos.x, pos.y, crosshair.position.z);
		}
		private void OnSetInvalidPosition()
		{
            if (crosshair == null) return;
            SetCrosshairAlpha(0f);
            crosshair.OnSetInvalidPosition(0.1f, 0.5f, 0.6f);
		}
		/// <summary>
		/// Ends the placement state and unfreezes the camera; hiding the crosshair itself is left
		/// to the caller's fade or invalid-position feedback.
		/// </summary>
		private void DeactivateCrosshair()
		{
			moveSwampActive = false;
			_placeSwamp = false;
			SetRangeRadiusActive(false);
			MonoSingleton<Camera2D>.GetInstance().freezed = false;
		}
		#endregion
	}
}
