namespace Controls
{
	/// <summary>
	/// What a menu button does: buys an upgrade (or a building), sells the building, or starts an action at no price.
	/// </summary>
	public enum ControlType
	{
		UpgradeButton,
		SellButton,
		OneClickButton
	}
}
