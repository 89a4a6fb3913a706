/*
 * Loads the encyclopedia window from its own scene, sliding in from the bottom; while it is shown
 * the game state is Encyclopedia, and ResetState runs once it is hidden.
 */
namespace UI
{
	/// <summary>
	/// The encyclopedia window (enemies, buildings, tips), paged by its categories.
	/// </summary>
	public class UIEncyclopedia : UIAnimatedWindow<UIEncyclopedia>
	{
		public tk2dUIItem nextButton;

		public static void LoadScene()
		{
			UIAnimatedWindow<UIEncyclopedia>.LoadScene("UIEncyclopedia", UITransition.FromBottomToTop);
		}

		public void SetNextButtonActive(bool _active)
		{
			nextButton.SetActive(_active);
		}

		/// <summary>
		/// The base handler runs first, and the state change follows it.
		/// </summary>
		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.Encyclopedia);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
