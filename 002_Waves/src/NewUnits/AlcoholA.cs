/*
 * Enemy that reads lives, attack, defense, speed and its other stats from
 * Global.Config.Units.AlcoholA.
 */
namespace NewUnits
{
	public class AlcoholA : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.AlcoholA.lives;
			attack 			= Global.Config.Units.AlcoholA.attack;
			defense 		= Global.Config.Units.AlcoholA.defense;
			teleportWeight 	= Global.Config.Units.AlcoholA.teleportWeight;
			speed 			= Global.Config.Units.AlcoholA.speed;
			oxygenAddition 	= Global.Config.Units.AlcoholA.oxygenAddition;
			livesAttack		= Global.Config.Units.AlcoholA.livesAttack;

			// Called last so the base setup starts from these values.
			base.Awake();
		}
	}
}
