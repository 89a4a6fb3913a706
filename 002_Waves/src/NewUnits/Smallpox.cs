/*
 * Smallpox enemy, read from Global.Config.Units.Smallpox in Awake.
 */
namespace NewUnits
{
	public class Smallpox : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Smallpox.lives;
			attack 			= Global.Config.Units.Smallpox.attack;
			defense 		= Global.Config.Units.Smallpox.defense;
			teleportWeight 	= Global.Config.Units.Smallpox.teleportWeight;
			speed 			= Global.Config.Units.Smallpox.speed;
			oxygenAddition 	= Global.Config.Units.Smallpox.oxygenAddition;
			livesAttack		= Global.Config.Units.Smallpox.livesAttack;

			// Runs after the stats are in, so the base setup starts from these, not defaults.
			base.Awake();
		}
	}
}
