/*
 * Fills the enemy unit's lives, attack, defense, teleport weight, speed, oxygen addition and lives
 * attack from the Angina config entry, then calls the base Awake.
 */
using UnityEngine;

namespace NewUnits
{
	public class Angina : EnemyUnit
	{
		protected override void Awake()
		{
			lives 			= Global.Config.Units.Angina.lives;
			attack 			= Global.Config.Units.Angina.attack;
			defense 		= Global.Config.Units.Angina.defense;
			teleportWeight 	= Global.Config.Units.Angina.teleportWeight;
			speed 			= Global.Config.Units.Angina.speed;
			oxygenAddition 	= Global.Config.Units.Angina.oxygenAddition;
			livesAttack		= Global.Config.Units.Angina.livesAttack;

			base.Awake();
		}
	}
}
