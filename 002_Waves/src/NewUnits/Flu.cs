/*
 * Flu enemy configured from Global.Config.Units.Flu.
 */
namespace NewUnits
{
	public class Flu : EnemyUnit
	{
		/// <summary>
		/// Fills the stats before base.Awake, so the base starts from config values.
		/// </summary>
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Flu.lives;
			attack 			= Global.Config.Units.Flu.attack;
			defense 		= Global.Config.Units.Flu.defense;
			teleportWeight 	= Global.Config.Units.Flu.teleportWeight;
			speed 			= Global.Config.Units.Flu.speed;
			oxygenAddition 	= Global.Config.Units.Flu.oxygenAddition;
			livesAttack		= Global.Config.Units.Flu.livesAttack;

			base.Awake();
		}
	}
}
