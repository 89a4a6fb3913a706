/*
 * Defines an enemy unit whose lives, attack, defense, teleport weight, speed, oxygen addition and
 * lives attack are all read from the global unit config.
 */
using Bonuses;
using UnityEngine;
using Buildings;
using Units;

namespace NewUnits
{
		public class Tuberculosis : EnemyUnit
		{
				//Start
				protected override void Awake ()
				{
						lives = Global.Config.Units.Tuberculosis.lives;
						attack = Global.Config.Units.Tuberculosis.attack;
						defense = Global.Config.Units.Tuberculosis.defense;
						teleportWeight = Global.Config.Units.Tuberculosis.teleportWeight;
						speed = Global.Config.Units.Tuberculosis.speed;
						oxygenAddition = Global.Config.Units.Tuberculosis.oxygenAddition;
						livesAttack = Global.Config.Units.Tuberculosis.livesAttack;

						// The base Awake runs last, after every stat above is filled in.
						base.Awake ();
				}
		}
}
