/*
 * Sets the enemy unit's stats from the Angina_Pro config entry, which is a separate entry from
 * Angina, and only then hands on to the base Awake.
 */
using UnityEngine;

namespace NewUnits
{
	public class Angina_Pro : EnemyUnit
	{
		protected override void Awake()
		{
			lives  			= Global.Config.Units.Angina_Pro.lives;
			attack 			= Global.Config.Units.Angina_Pro.attack;
			defense 		= Global.Config.Units.Angina_Pro.defense;
			teleportWeight 	= Global.Config.Units.Angina_Pro.teleportWeight;
			speed 			= Global.Config.Units.Angina_Pro.speed;
			oxygenAddition 	= Global.Config.Units.Angina_Pro.oxygenAddition;
			livesAttack		= Global.Config.Units.Angina_Pro.livesAttack;

			base.Awake();
		}
	}
}
