using Levels;

namespace UI
{
	/// <summary>
	/// The level's pause window: the game stands still while it is up. "Resume" goes on, "Restart" plays the level
	/// again, "Menu" returns to level select.
	/// </summary>
	public class GamePaused : UIAnimatedWindow<GamePaused>
	{
		public tk2dUIItem[] buttons;

		public static void LoadScene()
		{
			UIAnimatedWindow<GamePaused>.LoadScene("UIGamePaused", UITransition.FromBottomToTop);
		}

		protected override void Awake()
		{
			base.Awake();
			if (buttons != null)
				foreach (var button in buttons)
					if (button != null)
						button.OnClickUIItem += OnClick;
		}

		private void OnClick(tk2dUIItem _button)
		{
			switch (_button.name)
			{
				case "Resume":
					HideWithUnpause();
					break;
				case "Restart":
					LevelController.GetInstance().OnReloadClicked();
					break;
				case "Menu":
					LevelController.GetInstance().OnReturnToMenuClicked();
					break;
			}
		}

		/// <summary>
		/// Only a shown window hides.
		/// </summary>
		public override void Hide()
		{
			if (status != UIAnimatedWindowStatus.Shown)
				return;
			base.Hide();
		}

		public void HideWithUnpause()
		{
			Hide();
			GameController.Play();
		}

		protected override void _OnShow()
		{
			base._OnShow();
			GameController.Pause();
		}

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.LevelPaused);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().SetState(GameStateController.State.Level);
		}
	}
}
