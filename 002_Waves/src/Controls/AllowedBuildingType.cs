namespace Controls
{
	/// <summary>
	/// Which buildings a place offers in its buy menu.
	/// </summary>
	public enum AllowedBuildingType
	{
		All,
		OxygenBuildingOnly,
		OnlyShootingBuilding,
		AllExceptBloodElevator
	}
}
