/*
 * Enemy whose stats all come from Global.Config.Units.DunaWorm_Pro, copied in Awake.
 */
namespace NewUnits
{
	public class DunaWorm_Pro : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.DunaWorm_Pro.lives;
			attack 			= Global.Config.Units.DunaWorm_Pro.attack;
			defense 		= Global.Config.Units.DunaWorm_Pro.defense;
			teleportWeight 	= Global.Config.Units.DunaWorm_Pro.teleportWeight;
			speed 			= Global.Config.Units.DunaWorm_Pro.speed;
			oxygenAddition 	= Global.Config.Units.DunaWorm_Pro.oxygenAddition;
			livesAttack		= Global.Config.Units.DunaWorm_Pro.livesAttack;

			// Base setup comes last, once these config values are in place.
			base.Awake();
		}
	}
}
