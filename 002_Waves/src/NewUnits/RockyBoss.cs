/*
 * Boss enemy whose Awake loads every stat from Global.Config.Units.RockyBoss.
 */
namespace NewUnits
{
	public class RockyBoss : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.RockyBoss.lives;
			attack 			= Global.Config.Units.RockyBoss.attack;
			defense 		= Global.Config.Units.RockyBoss.defense;
			teleportWeight 	= Global.Config.Units.RockyBoss.teleportWeight;
			speed 			= Global.Config.Units.RockyBoss.speed;
			oxygenAddition 	= Global.Config.Units.RockyBoss.oxygenAddition;
			livesAttack		= Global.Config.Units.RockyBoss.livesAttack;

			// Calling it last lets the base setup start from the boss's configured values.
			base.Awake();
		}
	}
}
