/*
 * Defines an enemy unit that reads its stats from the global config, ignores hits from level-A
 * shooting buildings and is not affected by electric shocks.
 */
using Bonuses;
using UnityEngine;
using Buildings;
namespace NewUnits
{
    public class Volt : EnemyUnit
    {
        //Start
        protected override void Awake()
        {
            lives = Global.Config.Units.Volt.lives;
            attack = Global.Config.Units.Volt.attack;
            defense = Global.Config.Units.Volt.defense;
            teleportWeight = Global.Config.Units.Volt.teleportWeight;
            speed = Global.Config.Units.Volt.speed;
            oxygenAddition = Global.Config.Units.Volt.oxygenAddition;
            livesAttack = Global.Config.Units.Volt.livesAttack;
            base.Awake();
        }

        public override void HitByBuilding(float _damage, Building _building)
        {
            ShootingBuilding shootingBuilding = _building as ShootingBuilding;
            // Damage reaches the base only from a building that is not a shooting building, or a
            // shooting building that is not level A.
            if (shootingBuilding == null || (shootingBuilding != null && !shootingBuilding.isLevelA))
                base.HitByBuilding(_damage, _building);
        }

        /// <summary>
        /// Both shock overrides are empty, so the base shock handling is skipped.
        /// </summary>
        public override void HitByElectricShock(float _duration, float _damage, Bonus _shock)
        {

        }

        protected override void OnHitByElectricShock(float _damage, Bonus _shock)
        {

        }
    }
}
