namespace Coins
{
	/// <summary>
	/// The free diamonds offer, loaded with the menus and shown once the loading screen is gone.
	/// </summary>
	public class UIFreeDiamonds : UIAnimatedWindow<UIFreeDiamonds>
	{
		/// <summary>
		/// Loads the offer unless it is there already.
		/// </summary>
		public static void TryLoad()
		{
			UIAnimatedWindow<UIFreeDiamonds>.LoadScene("UIFreeDiamonds", UITransition.FromBottomToTop);
		}
	}
}
