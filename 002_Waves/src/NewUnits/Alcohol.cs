/*
 * Alcohol enemy whose stats come from Global.Config.Units.Alcohol.
 */
namespace NewUnits
{
	public class Alcohol : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Alcohol.lives;
			attack 			= Global.Config.Units.Alcohol.attack;
			defense 		= Global.Config.Units.Alcohol.defense;
			teleportWeight 	= Global.Config.Units.Alcohol.teleportWeight;
			speed 			= Global.Config.Units.Alcohol.speed;
			oxygenAddition 	= Global.Config.Units.Alcohol.oxygenAddition;
			livesAttack		= Global.Config.Units.Alcohol.livesAttack;

			// Runs after the stats are set, so the base setup sees config values, not defaults.
			base.Awake();
		}
	}
}
