/*
 * Ranged hero configured from Global.Config.Heroes.Nanobot, with stats and experience handled like
 * the other heroes. Instead of hitting directly, OnAttack fires the firebolt at the current
 * target. The firebolt's OnShoot callback then applies the damage through the target's defense.
 */
using UnityEngine;

namespace NewUnits
{
    public class Nanobot : HeroExpable
    {
        public Buildings.Firebolt firebolt;

        #region Properties
        /// <summary>
        /// Writes are ignored; attack and speed always come from config.
        /// </summary>
        public override float attack
        {
            get { return Global.Config.Heroes.Nanobot.attack; }
            set { }
        }

        public override float speed
        {
            get { return Global.Config.Heroes.Nanobot.speed; }
            set { }
        }

        /// <summary>
        /// Experience values write through to the shared config.
        /// </summary>
        public override int expLevel
        {
            get { return Global.Config.Heroes.Nanobot.level; }
            set { Global.Config.Heroes.Nanobot.level = value; }
        }

        public override float expLevelProgress
        {
            get { return Global.Config.Heroes.Nanobot.levelProgress; }
        }

        public override float expEarnedPoints
        {
            get { return Global.Config.Heroes.Nanobot.earnedPoints; }
            set { Global.Config.Heroes.Nanobot.earnedPoints = value; }
        }

        public override float expTotalEarnedPoints
        {
            get { return Global.Config.Heroes.Nanobot.totalEarnedPoints; }
            set { Global.Config.Heroes.Nanobot.totalEarnedPoints = value; }
        }
        #endregion

        #region MonoBehaviour functions
        protected override void Awake()
        {
            lives = Global.Config.Heroes.Nanobot.lives;
            respawnRate = Global.Config.Heroes.Nanobot.respawnRate;
            defense = Global.Config.Heroes.Nanobot.defense;
            healingSpeed = Global.Config.Heroes.Nanobot.healingPower;
            base.Awake();

            // Configured after base.Awake. firebolt must be assigned, since it is used without a
            // null check. The callback reads attack at hit time.
            firebolt.OnShoot = (unit) =>
            {
                unit.HitWithDefense(attack, this);
            };
            firebolt.speed = 0.8f;
        }
        #endregion

        #region Nanobot logic
        protected override void OnAttack()
        {
            // Without a target no shot is fired.
            if (attackedUnit == null)
                return;

            firebolt.Shoot(attackedUnit, attack, 1f);
        }
        #endregion

    }
} // namespace NewUnits
