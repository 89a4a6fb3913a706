using Buildings;

namespace Bonuses
{
	/// <summary>
	/// A building's adrenaline: a speed bonus (a fraction, e.g. 0.5) that adrenaline gives for a while, added to the
	/// building's speed bonus, with a glow on its place.
	/// </summary>
	public class AdrenalineBuildingController
	{
		private readonly Building _building;

		public AdrenalineBuildingController(Building _building)
		{
			this._building = _building;
		}

		public float percentBonus { get; private set; }

		/// <summary>
		/// Whether the adrenaline was given by the adrenaline bonus (not by the shop's item).
		/// </summary>
		public bool forcedByBonus { get; private set; }

		public void AddBonus(float _percents)
		{
			percentBonus += _percents;
			_building.AddUpgradeSpeed(_percents);
			_building.OnAdrenalineAdded(_percents);
		}

		public void RemoveBonus(float _percents)
		{
			percentBonus -= _percents;
			_building.RemoveSpeedUpgrade(_percents);
			_building.OnAdrenalineRemoved(_percents);
		}

		public void SetForcedByBonus(bool _forced)
		{
			forcedByBonus = _forced;
		}

		public void ShowAdrenalineGlow()
		{
			if (_building.placeController != null)
				_building.placeController.SetAdrenalineGlowActive(true);
		}

		public void HideAdrenalineGlow()
		{
			if (_building.placeController != null)
				_building.placeController.SetAdrenalineGlowActive(false);
		}
	}
}
