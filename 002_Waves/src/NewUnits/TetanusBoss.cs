/*
 * Boss enemy that copies its lives, attack, defense, speed and other stats from
 * Global.Config.Units.TetanusBoss.
 */
namespace NewUnits
{
	public class TetanusBoss : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.TetanusBoss.lives;
			attack 			= Global.Config.Units.TetanusBoss.attack;
			defense 		= Global.Config.Units.TetanusBoss.defense;
			teleportWeight 	= Global.Config.Units.TetanusBoss.teleportWeight;
			speed 			= Global.Config.Units.TetanusBoss.speed;
			oxygenAddition 	= Global.Config.Units.TetanusBoss.oxygenAddition;
			livesAttack		= Global.Config.Units.TetanusBoss.livesAttack;

			// Base setup runs last, once these configured values are set.
			base.Awake();
		}
	}
}
