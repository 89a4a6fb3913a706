namespace Levels.Level8.Particles
{
	/// <summary>
	/// A pneumococcus particle of level 8; enemies keep the ones around them (pneumococcusesInRadius).
	/// </summary>
	public class Pneumococcus : MonoBehaviourAG
	{
	}
}
