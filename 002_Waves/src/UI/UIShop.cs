namespace UI
{
	/// <summary>
	/// The shop window. hasBoughtOxygen and oxygenHelpSeen tell the level help whether the oxygen tip is still due.
	/// </summary>
	public class UIShop : UIAnimatedWindow<UIShop>
	{
		public static bool hasBoughtOxygen { get; set; }

		public static bool oxygenHelpSeen { get; set; }

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.Shop);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
