using Global;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// Asks the player to rate the game: "Rate" opens the store page, any other button closes the window.
	/// </summary>
	public class UIRating : UIAnimatedWindow<UIRating>
	{
		public tk2dUIItem[] buttons;

		public static void LoadScene()
		{
			UIAnimatedWindow<UIRating>.LoadScene("UIRating", UITransition.FromBottomToTop);
		}

		protected override void Awake()
		{
			base.Awake();
			DontDestroyOnLoad(gameObject);
			if (buttons != null)
				foreach (var button in buttons)
					if (button != null)
						button.OnClickUIItem += OnClick;
		}

		private void OnClick(tk2dUIItem _button)
		{
			if (_button.name == "Rate")
				Application.OpenURL(ConfigBase.itunesLink);
			Hide();
		}

		protected override void _OnShown()
		{
			base._OnShown();
			GameStateController.GetInstance().SetState(GameStateController.State.RateGame);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			GameStateController.GetInstance().ResetState();
		}
	}
}
