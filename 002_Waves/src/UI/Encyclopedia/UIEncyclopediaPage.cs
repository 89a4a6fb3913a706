namespace UI.Encyclopedia
{
	/// <summary>
	/// One page of an encyclopedia category; the category shows one page at a time.
	/// </summary>
	public class UIEncyclopediaPage : MonoBehaviourAG
	{
	}
}
