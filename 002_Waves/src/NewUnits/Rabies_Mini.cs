/*
 * Enemy whose stats come from Global.Config.Units.Rabies_Mini when it wakes.
 */
namespace NewUnits
{
	public class Rabies_Mini : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Rabies_Mini.lives;
			attack 			= Global.Config.Units.Rabies_Mini.attack;
			defense 		= Global.Config.Units.Rabies_Mini.defense;
			teleportWeight 	= Global.Config.Units.Rabies_Mini.teleportWeight;
			speed 			= Global.Config.Units.Rabies_Mini.speed;
			oxygenAddition 	= Global.Config.Units.Rabies_Mini.oxygenAddition;
			livesAttack		= Global.Config.Units.Rabies_Mini.livesAttack;

			// Called after the stats are set, so the base setup starts from them.
			base.Awake();
		}
	}
}
