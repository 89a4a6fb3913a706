/*
 * Rocky enemy, with its stats taken from Global.Config.Units.Rocky.
 */
namespace NewUnits
{
	public class Rocky : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Rocky.lives;
			attack 			= Global.Config.Units.Rocky.attack;
			defense 		= Global.Config.Units.Rocky.defense;
			teleportWeight 	= Global.Config.Units.Rocky.teleportWeight;
			speed 			= Global.Config.Units.Rocky.speed;
			oxygenAddition 	= Global.Config.Units.Rocky.oxygenAddition;
			livesAttack		= Global.Config.Units.Rocky.livesAttack;

			// Must follow the assignments, so the base setup sees the configured lives and attack.
			base.Awake();
		}
	}
}
