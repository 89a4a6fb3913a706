namespace Libs
{
	/// <summary>
	/// The in-app shop where diamonds are bought. Stores answer unpaid here, so nothing is bought.
	/// </summary>
	public class UIDiamondsShop : UIAnimatedWindow<UIDiamondsShop>
	{
		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.InAppShop);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
