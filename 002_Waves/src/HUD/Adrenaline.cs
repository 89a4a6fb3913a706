/*
 * Shop icon that, when used, gives every non-null building 0.5 adrenaline, shows its glow and
 * forces it, recording each building in a set. A coroutine started in Awake runs every frame and,
 * while activated, passes the bonus's activeTime to _activationTimer.Delay. The Delay callback
 * reverts the recorded buildings, clears the set and ends the activation. A use while already
 * active applies nothing more: it only zeroes the timer's time and plays the sound.
 */
using System.Collections;
using System.Collections.Generic;
using Bonuses;
using Buildings;

namespace HUD
{
	/// <summary>
	/// Adds 0.5 adrenaline to buildings for adrenalineBonus.activeTime, then removes it from the
	/// buildings it was added to.
	/// </summary>
	public class Adrenaline : HUDShopIcon
	{
		public Bonuses.Adrenaline adrenalineBonus;
		private bool _activated;
		/// <summary>
		/// Only these buildings are reverted, so buildings added after activation are never given
		/// or stripped of the bonus.
		/// </summary>
		private HashSet<Building> _buildingsWithAppliedAdrenaline = new HashSet<Building>();

		private Timer _activationTimer = new Timer();

		protected override bool canUseBonus
		{
			get
			{
				if (allBuildings == null || allBuildings.Count < 1)
					return false;

				// Use needs at least one building that is not an OxygenBuilding, yet
				// ApplyOnAllBuildings applies the bonus to every building, oxygen ones included.
				List<Building> _buildings = allBuildings.FindAll(_b => _b.type != typeof(Buildings.OxygenBuilding));
				return (_buildings != null && _buildings.Count > 0);
			}
		}

		protected System.Collections.Generic.List<Building> allBuildings { get { return MonoSingleton<Buildings.BuildingsController>.GetInstance().buildings; } }

		// Events
		protected override void Awake()
		{
			base.Awake();

			// The coroutine runs on the shared Independent.Coroutine instance rather than on this
			// component.
			MonoSingleton<Independent.Coroutine>.Instance.ProcessCoroutine(this.UpdateAdrenaline());
		}

		private IEnumerator UpdateAdrenaline()
		{
			while (true)
			{
				if (this._activated)
				{
					this._activationTimer.Delay(this.adrenalineBonus.activeTime, () =>
					{
						foreach (Buildings.Building _building in this._buildingsWithAppliedAdrenaline)
						{
							if (_building == null)
								continue;

							_building.adrenaline.RemoveBonus(0.5f);
							_building.adrenaline.SetForcedByBonus(false);
							_building.adrenaline.HideAdrenalineGlow();
						}

						this._buildingsWithAppliedAdrenaline.Clear();
						this._activated = false;
					}
					);
				}
				yield return null;
			}
		}

		protected override void OnUse()
		{
			this.ApplyOnAllBuildings();
		}

		private void ApplyOnAllBuildings()
		{
			UnityEngine.Debug.Log("Apply on all buildings");
			// Zeroed before the activation check, so a repeat use while active still resets the
			// timer.
			this._activationTimer.time = 0;

			if (!this._activated)
			{
				for (int i = 0; i < allBuildings.Count; i++)
				{
					Buildings.Building _building = allBuildings[i];
					if (_building == null)
						continue;
					if (!this._buildingsWithAppliedAdrenaline.Contains(_building))
					{
						_building.adrenaline.AddBonus(0.5f);
						_building.adrenaline.ShowAdrenalineGlow();
						_building.adrenaline.SetForcedByBonus(true);
						this._buildingsWithAppliedAdrenaline.Add(_building);
					}
				}
				this._activated = true;
			}

			this.sound.Play("SND_HUD_Adrenaline_Inject");
		}
	}
}
