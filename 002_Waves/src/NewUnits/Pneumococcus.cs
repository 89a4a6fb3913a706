/*
 * Pneumococcus enemy, with all seven of its stats read from Global.Config.Units.Pneumococcus.
 */
namespace NewUnits
{
	public class Pneumococcus : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Pneumococcus.lives;
			attack 			= Global.Config.Units.Pneumococcus.attack;
			defense 		= Global.Config.Units.Pneumococcus.defense;
			teleportWeight 	= Global.Config.Units.Pneumococcus.teleportWeight;
			speed 			= Global.Config.Units.Pneumococcus.speed;
			oxygenAddition 	= Global.Config.Units.Pneumococcus.oxygenAddition;
			livesAttack		= Global.Config.Units.Pneumococcus.livesAttack;

			// Kept last, because the base Awake must see the configured stats, not defaults.
			base.Awake();
		}
	}
}
