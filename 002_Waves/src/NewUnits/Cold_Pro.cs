/*
 * An enemy unit set up like Cold but from its own Global.Config.Units.Cold_Pro entry; Awake
 * assigns its stats before calling base.Awake, so the base sees the configured values.
 */
namespace NewUnits
{
	public class Cold_Pro : EnemyUnit
	{
		public Cold_Pro () {}
		
		protected override void Awake () {

			lives		= Global.Config.Units.Cold_Pro.lives;
			attack		= Global.Config.Units.Cold_Pro.attack;
			defense		= Global.Config.Units.Cold_Pro.defense;

			teleportWeight 	= Global.Config.Units.Cold_Pro.teleportWeight;
			speed 			= Global.Config.Units.Cold_Pro.speed;

			oxygenAddition = Global.Config.Units.Cold_Pro.oxygenAddition;

			livesAttack = Global.Config.Units.Cold_Pro.livesAttack;

			base.Awake ();
		}

	}
}
