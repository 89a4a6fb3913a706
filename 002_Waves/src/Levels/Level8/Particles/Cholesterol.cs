namespace Levels.Level8.Particles
{
	/// <summary>
	/// A cholesterol particle of level 8; enemies keep the ones around them (cholesterolsInRadius).
	/// </summary>
	public class Cholesterol : MonoBehaviourAG
	{
	}
}
