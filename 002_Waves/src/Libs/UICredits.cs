namespace Libs
{
	/// <summary>
	/// The credits window, opened from the main menu.
	/// </summary>
	public class UICredits : UIAnimatedWindow<UICredits>
	{
		public static void LoadScene()
		{
			UIAnimatedWindow<UICredits>.LoadScene("UICredits", UITransition.FromBottomToTop);
		}

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.Credits);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
