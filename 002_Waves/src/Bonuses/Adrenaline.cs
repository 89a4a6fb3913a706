/*
 * A bonus that speeds up buildings for a while. Activate marks it selected, a drag moves the
 * crosshair with the pointer, and the drag's end or a tap calls Inject. Inject boosts the
 * buildings near the pointer, schedules the boost's removal after activeTime, and puts the bonus
 * into charging. Each upgrade level sets the boost and its duration from config, and all levels
 * share one recharge time.
 */
using System.Collections.Generic;

namespace Bonuses
{
	/// <summary>
	/// Selected by a press, then dragged from its button or double-tapped onto buildings: those within radius of that
	/// point get its boost for activeTime seconds, and it recharges. Put down beside every building, it is not spent.
	/// </summary>
	public class Adrenaline : Bonus
	{
		private static Adrenaline _instance;

		public Buildings.DraggableCrosshair crosshair;
		protected float percents;

		/// <summary>
		/// The first call finds the instance by a scene search and caches it. While none exists it
		/// returns null and searches again on the next call.
		/// </summary>
		public static Adrenaline GetInstance()
		{
			if (_instance == null)
				_instance = UnityEngine.Object.FindObjectOfType<Adrenaline>();
			return _instance;
		}

		// Properties
		protected List<Buildings.Building> allBuildings { get { return MonoSingleton<Buildings.BuildingsController>.GetInstance().buildings; } }

		// Events
		protected override void Awake()
		{
			// Set before base.Awake so that the id is already in place while the base class's
			// Awake runs.
			this.bonusID = "Bonus_Adrenaline";
			base.Awake();
		}

		protected override void SetupBonus()
		{
			this.SetType(BonusType.Adrenaline);
			this.UpgradeToLevel0();
		}

		// Upgrades
		public override void UpgradeToLevel0()
		{
			this.SetUpgrade(0, Global.Config.Upgrades.Adrenaline.Percents.level0, Global.Config.Upgrades.Adrenaline.ActiveTime.level0);
		}

		public override void UpgradeToLevel1()
		{
			this.SetUpgrade(1, Global.Config.Upgrades.Adrenaline.Percents.level1, Global.Config.Upgrades.Adrenaline.ActiveTime.level1);
		}

		public override void UpgradeToLevel2()
		{
			this.SetUpgrade(2, Global.Config.Upgrades.Adrenaline.Percents.level2, Global.Config.Upgrades.Adrenaline.ActiveTime.level2);
		}

		public override void UpgradeToLevel3()
		{
			this.SetUpgrade(3, Global.Config.Upgrades.Adrenaline.Percents.level3, Global.Config.Upgrades.Adrenaline.ActiveTime.level3);
		}

		private void SetUpgrade(int _level, float _percents, float _activeTime)
		{
			this.percents = _percents;
			this.activeTime = _activeTime;
			// The boost and its duration change per level, but the recharge time is one config
			// value for every level.
			this.reactivationTime = Global.Config.Upgrades.Adrenaline.rechargingTime;
			this.SetLevel(_level);
		}

		// Bonuses
		public override void Activate()
		{
			base.Activate();
			this.SetActive(true);
			this.helpController.OnClickedAdrenalineBonus();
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
			if (this.crosshair == null)
				return;

			this.crosshair.SetActive(true);
			this.crosshair.SetAlpha(1f);
			// The crosshair follows the pointer itself, so _position is not used.
			this.crosshair.SetOnMousePosition();
		}

		protected override void OnDragEnd()
		{
			this.Inject();
		}

		protected override void OnTap(UnityEngine.Vector3 _position)
		{
			this.Inject();
		}

		/// <summary>
		/// The boost goes where the pointer is; when it ends, it is taken back from the same buildings, those not sold
		/// meanwhile.
		/// </summary>
		private void Inject()
		{
			UnityEngine.Vector2 _point = Libs.MouseController.Instance.worldPosition;
			List<Buildings.Building> _buildings = this.allBuildings.FindAll(_b => _b != null
				&& UnityEngine.Vector2.Distance(_b.transform.position, _point) <= Global.Config.Upgrades.Adrenaline.radius);
			// With no building in range nothing is spent: the bonus stays selected and its state
			// does not change.
			if (_buildings.Count < 1)
				return;

			// The amount is captured so that the delayed removal takes off exactly what was added,
			// even if an upgrade changes percents within activeTime. For example, 0.5 with an
			// activeTime of 5 adds 0.5 to each building's speed bonus and removes 0.5 five seconds
			// later.
			float _percents = this.percents;
			foreach (Buildings.Building _building in _buildings)
			{
				_building.adrenaline.AddBonus(_percents);
				_building.adrenaline.ShowAdrenalineGlow();
			}

			Timer.DelayAsync(this.activeTime, () =>
			{
				foreach (Buildings.Building _building in _buildings)
				{
					// Under Unity's equality rules, a building destroyed in the meantime compares
					// equal to null and is skipped.
					if (_building == null)
						continue;

					_building.adrenaline.RemoveBonus(_percents);
					_building.adrenaline.HideAdrenalineGlow();
				}
			});

			this.OnBonusSet();
			if (this.crosshair != null)
				this.crosshair.FadeOut(1f, 0.5f);
			this.sound.Play("SND_HUD_Adrenaline_Inject");
			this.helpController.OnSetAdrenalineOnPosition();

			// The bonus ends and starts charging at once, while the boost keeps running on the
			// timer.
			this.OnBonusEnded();
			this.SetState(Bonus.State.Charging);
		}
	}
}
