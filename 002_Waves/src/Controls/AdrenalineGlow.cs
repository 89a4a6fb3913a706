namespace Controls
{
	/// <summary>
	/// The glow under a place whose building runs on adrenaline.
	/// </summary>
	public class AdrenalineGlow : MonoBehaviourAG
	{
		public void Show()
		{
			SetActive(true);
		}

		public void Hide()
		{
			SetActive(false);
		}
	}
}
