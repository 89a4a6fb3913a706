/*
 * An enemy unit whose Awake copies lives, combat, movement, oxygen and livesAttack values from
 * Global.Config.Units.Cold, then calls the base Awake once they are set.
 */
namespace NewUnits
{
	public class Cold : EnemyUnit
	{
		public Cold () {}
		
		protected override void Awake () {

			lives		= Global.Config.Units.Cold.lives;
			attack		= Global.Config.Units.Cold.attack;
			defense		= Global.Config.Units.Cold.defense;

			teleportWeight 	= Global.Config.Units.Cold.teleportWeight;
			speed 			= Global.Config.Units.Cold.speed;

			oxygenAddition = Global.Config.Units.Cold.oxygenAddition;

			livesAttack = Global.Config.Units.Cold.livesAttack;

			base.Awake ();
		}

	}
}
