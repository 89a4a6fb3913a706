namespace UI.Help
{
	/// <summary>
	/// A tutorial arrow pointing at something to press; the help shows and hides it by its identifier.
	/// </summary>
	public class Arrow : MonoBehaviourAG
	{
		public string identifier;

		protected HelpController helpController
		{
			get
			{
				return HelpController.GetInstance();
			}
		}

		protected virtual void Awake()
		{
		}

		protected virtual void Start()
		{
		}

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
