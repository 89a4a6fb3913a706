/*
 * Copies the AlcoholB entry of the global config into the enemy unit's stat fields, then runs the
 * base Awake.
 */
using UnityEngine;

namespace NewUnits
{
	public class AlcoholB : EnemyUnit
	{
		protected override void Awake()
		{
			lives  			= Global.Config.Units.AlcoholB.lives;
			attack 			= Global.Config.Units.AlcoholB.attack;
			defense 		= Global.Config.Units.AlcoholB.defense;
			teleportWeight 	= Global.Config.Units.AlcoholB.teleportWeight;
			speed 			= Global.Config.Units.AlcoholB.speed;
			oxygenAddition 	= Global.Config.Units.AlcoholB.oxygenAddition;
			livesAttack		= Global.Config.Units.AlcoholB.livesAttack;

			// Runs after the assignments, so any use of these fields in the base Awake reads the
			// configured values.
			base.Awake();
		}
	}
}
