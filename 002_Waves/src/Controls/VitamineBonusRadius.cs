namespace Controls
{
	/// <summary>
	/// The mark on a place that a vitamine building's bonus reaches; shown and hidden with SetActive.
	/// </summary>
	public class VitamineBonusRadius : MonoBehaviourAG
	{
	}
}
