/*
 * Boss enemy configured entirely from Global.Config.Units.CancerBoss when it wakes.
 */
namespace NewUnits
{
	public class CancerBoss : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.CancerBoss.lives;
			attack 			= Global.Config.Units.CancerBoss.attack;
			// The fraction of each hit kept off, so 0.25 lets 75% through.
			defense 		= Global.Config.Units.CancerBoss.defense;
			teleportWeight 	= Global.Config.Units.CancerBoss.teleportWeight;
			speed 			= Global.Config.Units.CancerBoss.speed;
			oxygenAddition 	= Global.Config.Units.CancerBoss.oxygenAddition;
			livesAttack		= Global.Config.Units.CancerBoss.livesAttack;

			base.Awake();
		}
	}
}
