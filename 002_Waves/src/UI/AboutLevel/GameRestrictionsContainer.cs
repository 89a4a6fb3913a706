/*
 * Holds up to five game restrictions keyed by their type and answers typed questions about them.
 * AddRow stores each restriction under its own type, and GetRestriction<T> asks the stored row for
 * a value of T. The speed, building and bonus helpers build their answers from those lookups.
 */
using System;
using System.Collections.Generic;

using Libs.Generic.Extensions;

using UnityEngine;

namespace UI.AboutLevel
{
	public class GameRestrictionsContainer
	{
		public const int maxRestrictions = 5;

		public Dictionary<GameRestriction.Type, GameRestriction> rows = new Dictionary<GameRestriction.Type, GameRestriction>();

		public void AddRow(GameRestriction _restriction)
		{
			// The cap is checked before the write. Once five rows are held, even a row that would
			// replace an existing type is dropped. Below the cap, a second row of the same type
			// overwrites the first.
			if (_restriction == null || this.rows.Count >= GameRestrictionsContainer.maxRestrictions)
				return;

			this.rows[_restriction.type] = _restriction;
		}

		GameRestriction GetRestriction(GameRestriction.Type _type)
		{
			GameRestriction restr = null;
			this.rows.TryGetValue(_type, out restr);

			return restr;
		}

		public T GetRestriction<T>(GameRestriction.Type _type) where T : struct
		{
			GameRestriction restr = this.GetRestriction(_type);
			// Without a row of this type the caller gets default(T).
			if (restr == null) return default(T);

			return restr.GetRestriction<T>();
		}

		public int GetSpeedMultiplierRestriction()
		{
			GameRestriction.SpeedOfGame speed = this.GetRestriction<GameRestriction.SpeedOfGame>(GameRestriction.Type.SpeedOfGame);

			switch (speed)
			{
				case GameRestriction.SpeedOfGame.Speed_2x: return 2;
				case GameRestriction.SpeedOfGame.Speed_4x: return 4;

				// Speed_2x gives 2 and Speed_4x gives 4; any other value, including a missing
				// row's default, gives 1.
				default: return 1;
			}
		}

		public List<GameRestriction.Type> GetBuildingsRestriction()
		{
			// Stays null when no building-ban type is stored, so callers get null rather than an
			// empty list.
			List<GameRestriction.Type> notAvailableBuildings = null;
			foreach (GameRestriction.Type rest in this.rows.Keys)
			{
				switch (rest)
				{
					case GameRestriction.Type.NoArtileryBuilding:
					case GameRestriction.Type.NoBloodElevator:
					case GameRestriction.Type.NoOxygenBuilding:
					case GameRestriction.Type.NoShootingBuilding:
					case GameRestriction.Type.NoVitamineBuilding:
					{
						if (notAvailableBuildings == null)
							notAvailableBuildings = new List<GameRestriction.Type>();
						notAvailableBuildings.Add(rest);
						break;
					}
				}
			}
			return notAvailableBuildings;
		}

		public List<GameRestriction.BonusLimits> GetBonusesRestriction()
		{
			GameRestriction.BonusLimits limits = this.GetRestriction<GameRestriction.BonusLimits>(GameRestriction.Type.BonusLimits);
			List<GameRestriction.BonusLimits> notAvailableBonuses = new List<GameRestriction.BonusLimits>();
			// Each value GetIndividualFlags yields from the stored limits becomes one entry of the
			// result.
			foreach (GameRestriction.BonusLimits limit in limits.GetIndividualFlags())
			{
				notAvailableBonuses.Add(limit);
			}
			return notAvailableBonuses;
		}
	}
}
