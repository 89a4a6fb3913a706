namespace UI
{
	/// <summary>
	/// Thanks the player, loaded with the next menu when the level won asks for it (shouldLoad).
	/// </summary>
	public class UIThx : UIAnimatedWindow<UIThx>
	{
		public static bool shouldLoad { get; set; }

		public static void LoadScene()
		{
			if (!shouldLoad)
				return;
			shouldLoad = false;
			UIAnimatedWindow<UIThx>.LoadScene("UIThx", UITransition.FromBottomToTop);
		}
	}
}
