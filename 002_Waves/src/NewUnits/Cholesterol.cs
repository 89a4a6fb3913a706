/*
 * Cholesterol enemy: Awake fills its combat, movement, teleport and oxygen stats from
 * Global.Config.Units.Cholesterol.
 */
namespace NewUnits
{
	public class Cholesterol : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Cholesterol.lives;
			attack 			= Global.Config.Units.Cholesterol.attack;
			defense 		= Global.Config.Units.Cholesterol.defense;
			teleportWeight 	= Global.Config.Units.Cholesterol.teleportWeight;
			speed 			= Global.Config.Units.Cholesterol.speed;
			oxygenAddition 	= Global.Config.Units.Cholesterol.oxygenAddition;
			livesAttack		= Global.Config.Units.Cholesterol.livesAttack;

			// Must stay after the assignments, because the base Awake builds on the stats set
			// above.
			base.Awake();
		}
	}
}
