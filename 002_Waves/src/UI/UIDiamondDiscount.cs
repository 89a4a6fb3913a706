namespace UI
{
	/// <summary>
	/// A diamonds offer, loaded with the next menu after a lost level (shouldLoad) and shown once the loading screen is
	/// gone. Stores answer unpaid here, so nothing is bought.
	/// </summary>
	public class UIDiamondDiscount : UIAnimatedWindow<UIDiamondDiscount>
	{
		public static bool shouldLoad { get; set; }

		public static void LoadScene()
		{
			if (!shouldLoad)
				return;
			shouldLoad = false;
			UIAnimatedWindow<UIDiamondDiscount>.LoadScene("UIDiamondDiscount", UITransition.FromBottomToTop);
		}

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.DiamondsDiscount);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
