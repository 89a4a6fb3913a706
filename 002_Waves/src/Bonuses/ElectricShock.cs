/*
 * A bonus that hits every enemy at once when pressed, without the select-and-drag flow of the base
 * class. A press that passes the checks shocks each current enemy and runs OnBonusSet for its
 * state change and analytics. It then clears bonusSet straight away, counts the achievement,
 * notifies help, plays the loaded sound and starts charging again. Upgrade methods read damage and
 * recharge time from config, and later levels reuse the level-1 percentage.
 */
namespace Bonuses
{
	public class ElectricShock : Bonus
	{
		/// <summary>
		/// Cached on first lookup; while no ElectricShock exists, each call searches the scene
		/// again and returns null.
		/// </summary>
		private static ElectricShock _instance;
		protected float damage = 5f;
		protected SoundEffects.Sound electricSound;

		/// <summary>
		/// Recharge reduction fraction stored by UpgradeToLevel1 and reused by levels 2 and 3; it
		/// stays 0 until level 1 is applied.
		/// </summary>
		private float _level1Upgrade;

		public static ElectricShock GetInstance()
		{
			if (_instance == null)
				_instance = UnityEngine.Object.FindObjectOfType<ElectricShock>();
			return _instance;
		}

		// Properties
		protected System.Collections.Generic.List<NewUnits.EnemyUnit> enemyUnits { get { return MonoSingleton<NewUnits.UnitsController>.GetInstance().enemyUnits; } }

		// Events
		protected override void Awake()
		{

			this.bonusID = "Bonus_ElectricShock";
			base.Awake();

			this.electricSound = this.sound.Load("SND_HUD_Electric_Shock");
		}

		protected override void SetupBonus()
		{
			this.SetType(BonusType.ElectricShock);
			this.UpgradeToLevel0();
		}

		// Upgrades
		public override void UpgradeToLevel0()
		{
			damage = Global.Config.Upgrades.ElectricShock.Damage.level0;
			reactivationTime = Global.Config.Upgrades.ElectricShock.RechargingTime.level0;

			this.SetLevel(0);
		}

		public override void UpgradeToLevel1()
		{
			damage = Global.Config.Upgrades.ElectricShock.Damage.level1;
			_level1Upgrade = Global.Config.Upgrades.ElectricShock.RechargingTime.level1_Percents;
			// Example: a level-0 time of 10 s and a fraction of 0.2 give 10 - 2 = 8 s.
			this.reactivationTime = Global.Config.Upgrades.ElectricShock.RechargingTime.level0 - Global.Config.Upgrades.ElectricShock.RechargingTime.level0 * _level1Upgrade;

			this.SetLevel(0);
		}

		public override void UpgradeToLevel2()
		{
			this.damage = Global.Config.Upgrades.ElectricShock.Damage.level2;
			// When the manual flag is set, reactivationTime keeps its current value; otherwise the
			// level-2 time is cut by the level-1 fraction, so 8 s at 0.25 gives 6 s.
			if (!Global.Config.Upgrades.ElectricShock.RechargingTime.level2_ManuallySet)
			{
				reactivationTime = Global.Config.Upgrades.ElectricShock.RechargingTime.level2 - Global.Config.Upgrades.ElectricShock.RechargingTime.level2 * _level1Upgrade;
			}

			this.SetLevel(1);
		}

		public override void UpgradeToLevel3()
		{
			this.damage = Global.Config.Upgrades.ElectricShock.Damage.level3;
			if (!Global.Config.Upgrades.ElectricShock.RechargingTime.level3_ManuallySet)
			{
				reactivationTime = Global.Config.Upgrades.ElectricShock.RechargingTime.level3 - Global.Config.Upgrades.ElectricShock.RechargingTime.level3 * _level1Upgrade;
			}

			this.SetLevel(2);
		}

		// Methods
		protected override void OnDown()
		{
			// Requires a Charged or Selected state and at least one enemy in the units list.
			if (!this.canActivateBonus || !this.canUseBonus)
				return;

			this.FindUnits();
			this.OnBonusSet();
			// OnBonusSet is used for its state change and analytics, but the shock is instant, so
			// bonusSet is cleared at once and the state then goes to Charging.
			this.bonusSet = false;

			MonoSingletonPersistent<AchievmentController>.Instance.IncrementAchievement("ELECTRIC_SHOCK_ACHIEVEMENT_ID", 1);
			this.helpController.OnClickedElectricShockBonus();
			if (this.electricSound != null)
				this.electricSound.Play();

			this.SetState(Bonus.State.Charging);
		}

		protected override bool canUseBonus
		{
			get
			{
				return this.enemyUnits.Count > 0;
			}
		}

		private void FindUnits()
		{
			// The count is read once before the loop; null entries are skipped and every other
			// enemy receives this bonus's current damage.
			int enemyUnitsCount = this.enemyUnits.Count;
			for (int i = 0; i < enemyUnitsCount; i++)
			{
				var _enemyUnit = this.enemyUnits[i];
				if (_enemyUnit == null)
					continue;

				_enemyUnit.HitByElectricShock(1.2f, this.damage, this);
			}
		}
	}
}
