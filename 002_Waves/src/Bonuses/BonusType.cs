namespace Bonuses
{
	/// <summary>
	/// What a bonus slot holds; the name is also the id of its icon in the UI resources.
	/// </summary>
	public enum BonusType
	{
		Uninited,
		Bomb,
		ElectricShock,
		Adrenaline,
		Shop
	}
}
