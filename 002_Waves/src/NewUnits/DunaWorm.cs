/*
 * An enemy unit whose stats come from Global.Config.Units.DunaWorm: Awake fills lives, attack,
 * defense, teleport weight, speed, oxygen addition and livesAttack, then defers to base.Awake.
 */
namespace NewUnits
{
	public class DunaWorm : EnemyUnit
	{
		public DunaWorm () {}
		
		protected override void Awake () {

			lives		= Global.Config.Units.DunaWorm.lives;
			attack		= Global.Config.Units.DunaWorm.attack;
			defense		= Global.Config.Units.DunaWorm.defense;
			
			teleportWeight 	= Global.Config.Units.DunaWorm.teleportWeight;
			speed 			= Global.Config.Units.DunaWorm.speed;

			oxygenAddition = Global.Config.Units.DunaWorm.oxygenAddition;

			livesAttack = Global.Config.Units.DunaWorm.livesAttack;

			base.Awake ();
		}

	}
}
