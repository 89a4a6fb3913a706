/*
 * Holds the HUD bonus buttons and, once at Start, decides which of them are shown for the current
 * level. It applies a table keyed by level name, then the wave config's bonus restrictions, then
 * the saved shop flag for index 3, then a debug override. Each later step can override an earlier
 * one for the same index. Slots a step does not touch keep the disabled, hidden state that
 * Bonus.Awake gave them. Other code reads bonusActive to allow only one waiting bonus at a time.
 */
using Waves;

namespace Bonuses
{
	public class BonusController : MonoSingleton<BonusController>
	{
		public const int numBonuses = 3;
		public Bonus[] bonuses;

		/// <summary>
		/// Cloud preferences key for the saved shop flag read and written by
		/// shouldActivateShopForMediumHard.
		/// </summary>
		private const string _activateShopForMediumHardKey = "BC_ActivateShopForMediumHardKey";

		public bool bonusActive
		{
			get
			{
				// With no array or no bonus waiting for use this is false, so Bonus.OnDown may
				// activate a bonus.
				if (this.bonuses == null)
					return false;

				foreach (Bonus _bonus in bonuses)
				{
					if (_bonus != null && _bonus.waitingForUse)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Saved in BELRIVEXCloudPlayerPrefs as 1 or 0. Any stored value other than 1 reads as false.
		/// </summary>
		public static bool shouldActivateShopForMediumHard
		{
			get
			{
				return BELRIVEXCloudPlayerPrefs.GetInt(_activateShopForMediumHardKey, 0) == 1;
			}
			set
			{
				BELRIVEXCloudPlayerPrefs.SetInt(_activateShopForMediumHardKey, value ? 1 : 0);
			}
		}

		protected WaveConfig waveConfig { get { return WaveConfig.GetInstance(); } }

		// Events
		private void Start()
		{
			this.RestrictBonuses();
		}
		public void SetBonusesActive(int _from, int _to, bool _active)
		{
			// The range is inclusive, and ids outside the array are ignored by SetBonusActive; for
			// example (0, 3) on a three-element array touches only 0 to 2.
			for (int i = _from; i <= _to; i++)
				SetBonusActive(i, _active);
		}

		/// <summary>Setting bonus activeness by it's id (0 - 3)</summary>
		public Bonus SetBonusActive(int _id, bool _active)
		{
			// Returns null when the array is missing, the id is out of range or the slot is empty;
			// otherwise it returns the bonus it changed.
			if (this.bonuses == null || _id < 0 || _id >= this.bonuses.Length)
				return null;

			Bonus _bonus = this.bonuses[_id];
			if (_bonus == null)
				return null;

			if (_active)
				_bonus.EnableBonus();
			else
				_bonus.DisableBonus();

			return _bonus;
		}

		// Bonuses restriction
		private void RestrictBonuses()
		{
			// Levels not named here fall to the default and enable every slot. For example,
			// "LevelConfig_2_Larynx" enables only slot 0, leaving the other slots disabled and
			// hidden.
			switch (MonoSingleton<Levels.LevelController>.GetInstance().levelName)
			{
				case "LevelConfig_1_Mouth":
					this.SetBonusesActive(0, 3, false);
					break;
				case "LevelConfig_2_Larynx":
					this.SetBonusActive(0, true);
					break;
				case "LevelConfig_3_Lung":
					this.SetBonusesActive(0, 1, true);
					break;
				case "LevelConfig_4_Stomach":
					this.SetBonusesActive(0, 2, true);
					this.SetBonusActive(3, false);
					break;

				case "LevelConfig_1_Mouth_Medium":
				case "LevelConfig_1_Mouth_Hard":
					this.SetBonusActive(0, true);
					this.SetBonusesActive(1, 2, false);
					this.SetBonusActive(3, true);
					break;

				case "LevelConfig_2_Larynx_Medium":
				case "LevelConfig_2_Larynx_Hard":
					this.SetBonusesActive(0, 1, true);
					this.SetBonusActive(2, false);
					this.SetBonusActive(3, true);
					break;

				case "LevelConfig_3_Lung_Medium":
				case "LevelConfig_3_Lung_Hard":
					this.SetBonusesActive(0, 3, true);
					break;

				case "LevelConfig_5_Kidney_Medium":
				case "LevelConfig_5_Kidney_Hard":
					this.SetBonusesActive(0, 3, true);
					break;

				default:
					this.SetBonusesActive(0, 3, true);
					break;
			}

			// Restrictions can only disable: Bomb disables slot 0, ElectricShock slot 1 and
			// Adrenaline slot 2; other values are ignored.
			foreach (var _restriction in this.waveConfig.levelRestrictions.GetBonusesRestriction())
			{
				switch (_restriction)
				{
					case UI.AboutLevel.GameRestriction.BonusLimits.Bomb:
						this.SetBonusActive(0, false);
						break;
					case UI.AboutLevel.GameRestriction.BonusLimits.ElectricShock:
						this.SetBonusActive(1, false);
						break;
					case UI.AboutLevel.GameRestriction.BonusLimits.Adrenaline:
						this.SetBonusActive(2, false);
						break;

					default:
						break;
				}
			}

			// This runs after the level table, so slot 3 always ends up following the saved flag,
			// whatever the table set for it.
			this.AdjustHUDShop();
			if (ConfigDebug.Asset.allLevelsUnlocked)// FOR TEST TO ALLOW SHOP
				this.SetBonusActive(3, true);
		}

		private void AdjustHUDShop()
		{
			UnityEngine.Debug.Log("AdjustHUDShop " + BonusController.shouldActivateShopForMediumHard);
			this.SetBonusActive(3, BonusController.shouldActivateShopForMediumHard);
		}
	}
}
