/*
 * A bonus that damages enemies in an area. Activate selects it, a drag moves the crosshair with
 * the pointer, and the drag's end or a tap calls Explode. Explode hits the enemies within radius
 * of the pointer and puts the bomb into charging. Each upgrade level sets damage, radius and
 * recharge time from config.
 */
namespace Bonuses
{
	/// <summary>
	/// Selected by a press, then dragged from its button or double-tapped onto the field: every enemy within radius of
	/// that point is hit by its damage, and the bomb recharges.
	/// </summary>
	public class Bomb : Bonus
	{
		private static Bomb _instance;

		public Buildings.DraggableCrosshair crosshair;
		protected float damage;
		protected float radius;

		/// <summary>
		/// The first call finds the bomb by a scene search and caches it. While none exists it
		/// returns null and searches again on the next call.
		/// </summary>
		public static Bomb GetInstance()
		{
			if (_instance == null)
				_instance = UnityEngine.Object.FindObjectOfType<Bomb>();
			return _instance;
		}

		// Properties
		protected System.Collections.Generic.List<NewUnits.EnemyUnit> enemyUnits { get { return MonoSingleton<NewUnits.UnitsController>.GetInstance().enemyUnits; } }

		// Events
		protected override void Awake()
		{
			this.bonusID = "Bonus_Bomb";
			base.Awake();
		}

		protected override void SetupBonus()
		{
			this.SetType(BonusType.Bomb);
			this.UpgradeToLevel0();
		}

		// Upgrades
		public override void UpgradeToLevel0()
		{
			this.SetUpgrade(0, Global.Config.Upgrades.Bomb.Damage.level0, Global.Config.Upgrades.Bomb.Radius.level0, Global.Config.Upgrades.Bomb.RechargingTime.level0);
		}

		public override void UpgradeToLevel1()
		{
			this.SetUpgrade(1, Global.Config.Upgrades.Bomb.Damage.level1, Global.Config.Upgrades.Bomb.Radius.level1, Global.Config.Upgrades.Bomb.RechargingTime.level1);
		}

		public override void UpgradeToLevel2()
		{
			this.SetUpgrade(2, Global.Config.Upgrades.Bomb.Damage.level2, Global.Config.Upgrades.Bomb.Radius.level2, Global.Config.Upgrades.Bomb.RechargingTime.level2);
		}

		public override void UpgradeToLevel3()
		{
			this.SetUpgrade(3, Global.Config.Upgrades.Bomb.Damage.level3, Global.Config.Upgrades.Bomb.Radius.level3, Global.Config.Upgrades.Bomb.RechargingTime.level3);
		}

		/// <summary>
		/// Unlike Adrenaline's, this recharge time changes with the level.
		/// </summary>
		private void SetUpgrade(int _level, float _damage, float _radius, float _rechargingTime)
		{
			this.damage = _damage;
			this.radius = _radius;
			this.reactivationTime = _rechargingTime;
			this.SetLevel(_level);
		}

		// Bonuses
		public override void Activate()
		{
			base.Activate();
			this.SetActive(true);
			this.helpController.OnClickedBombBonus();
		}

		public override void Deactivate()
		{
			base.Deactivate();
			this.SetActive(false);
			if (this.crosshair != null)
				this.crosshair.SetActive(false);
		}

		protected override void OnDrag(UnityEngine.Vector3 _position)
		{
			// The crosshair is placed at the pointer, not at _position.
			if (this.crosshair == null)
				return;

			this.crosshair.SetActive(true);
			this.crosshair.SetAlpha(1f);
			this.crosshair.SetOnMousePosition();
		}

		protected override void OnDragEnd()
		{
			this.Explode();
		}

		protected override void OnTap(UnityEngine.Vector3 _position)
		{
			this.Explode();
		}

		/// <summary>
		/// The bomb falls where the pointer is; the list is copied, as a hit may take a dead enemy out of it.
		/// </summary>
		private void Explode()
		{
			UnityEngine.Vector2 _point = Libs.MouseController.Instance.worldPosition;
			this.OnBonusSet();

			foreach (NewUnits.EnemyUnit _enemyUnit in this.enemyUnits.ToArray())
			{
				// The test is inclusive: with radius 1.5, an enemy exactly 1.5 away is hit. Every
				// enemy that is hit takes the same damage, however near the centre it stands.
				if (_enemyUnit != null && UnityEngine.Vector2.Distance(_enemyUnit.position, _point) <= this.radius)
					_enemyUnit.HitByBonus(this.damage, this);
			}

			if (this.crosshair != null)
				this.crosshair.FadeOut(1f, 0.5f);
			this.sound.Play("SND_HUD_Bomb_Explosion");
			this.helpController.OnSetBombOnPosition();

			// The bomb is spent and starts charging even when no enemy was within range.
			this.OnBonusEnded();
			this.SetState(Bonus.State.Charging);
		}
	}
}
