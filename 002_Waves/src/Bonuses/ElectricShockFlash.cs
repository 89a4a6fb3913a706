/*
 * Subclass of Buildings.Beam that adds one private float field and nothing else.
 */
namespace Bonuses
{
	public class ElectricShockFlash : Buildings.Beam
	{
		private float _randOffset;
	}
}
