namespace UI
{
	/// <summary>
	/// The mentor's window, through which the level help speaks.
	/// </summary>
	public class GameAssistant : UIAnimatedWindow<GameAssistant>
	{
		public tk2dTextMesh text;
		public System.Action OnTapped;

		public static void LoadScene()
		{
			UIAnimatedWindow<GameAssistant>.LoadScene("UIGameAssistant", UITransition.FromBottomToTop);
		}

		/// <summary>
		/// Says the text of the help step's localization key; a window already up keeps up and only changes its text.
		/// </summary>
		public void Show(string _contentID)
		{
			text.text = localization.GetValue(_contentID);
			if (status == UIAnimatedWindowStatus.Hidden)
				Show();
		}

		/// <summary>
		/// A tap is the help's to answer: it passes the step, and hides the window only after a step marked to hide.
		/// </summary>
		protected override void OnBackgroundClicked()
		{
			if (status == UIAnimatedWindowStatus.Shown && OnTapped != null)
				OnTapped();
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
