namespace UI
{
	/// <summary>
	/// The mentor's window, through which the level help speaks.
	/// </summary>
	public class GameAssistant : UIAnimatedWindow<GameAssistant>
	{
		public static void LoadScene()
		{
			UIAnimatedWindow<GameAssistant>.LoadScene("UIGameAssistant", UITransition.FromBottomToTop);
		}

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.GameAssistantShown);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
