namespace Upgrades
{
	/// <summary>
	/// How a selectable icon looks: Unlocked in colour, Focus highlighted, Locked and Disabled greyed.
	/// </summary>
	public enum Status
	{
		Unlocked,
		Focus,
		Disabled,
		Locked
	}
}
