namespace Controls
{
	/// <summary>
	/// What a menu button stands for: the action's name (e.g. "ArtilleryBuilding", "UpgradeBuilding", "Sell"), its price
	/// (negative: what the player pays; a sell button's is the refund), the menu level and the button it is on.
	/// </summary>
	public class ControlContent
	{
		public string name;
		public int price;
		public Control control;
		public ControlButton controlButton;
	}
}
