using Levels;
using UI.AboutLevel;

namespace UI
{
	/// <summary>
	/// The window at a level's end: victory or defeat, the pills won and the diamonds paid; the game stands still while
	/// it is up. "Restart" plays the level again, "Menu" and "Play" (off after a defeat) return to level select, "Help"
	/// (after a defeat) opens the level tips.
	/// </summary>
	public class LevelSummary : UIAnimatedWindow<LevelSummary>
	{
		public tk2dUIItem[] buttons;
		public tk2dTextMesh text;
		public tk2dTextMesh diamondsText;
		public PillsAnimated pills;
		public UIDeactivableButton playButton;
		public tk2dUIItem helpButton;

		public static void LoadScene()
		{
			UIAnimatedWindow<LevelSummary>.LoadScene("UILevelSummary", UITransition.FromBottomToTop);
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
				case "Restart":
					LevelController.GetInstance().OnReloadClicked();
					break;
				case "Play":
					if (playButton == null || !playButton.isDeactivated)
						LevelController.GetInstance().OnReturnToMenuClicked();
					break;
				case "Menu":
					LevelController.GetInstance().OnReturnToMenuClicked();
					break;
				case "Help":
					if (LevelTips.IsNull)
						LevelTips.LoadScene();
					else
						LevelTips.GetInstance().Show();
					break;
			}
		}

		public void SetText(string _text)
		{
			text.text = _text;
		}

		public void SetDiamondsCount(int _diamonds)
		{
			diamondsText.text = _diamonds.ToString();
		}

		/// <summary>
		/// Easy offers three pills, the others two; _score of them light up in turn.
		/// </summary>
		public void SetScore(UIDifficultySettings.Difficulty _difficulty, int _score)
		{
			if (pills == null)
				return;
			pills.ShowPills(_difficulty == UIDifficultySettings.Difficulty.Easy ? 3 : 2);
			pills.SetScoreAnimated(_score);
		}

		public void SetHelpButtonActive(bool _active)
		{
			helpButton.SetActive(_active);
		}

		public void SetPlayButtonDisabled(bool _disabled)
		{
			if (playButton != null)
				playButton.SetDeactivated(_disabled);
		}

		protected override void _OnShow()
		{
			base._OnShow();
			GameController.Pause();
		}

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.LevelSummary);
		}
	}
}
