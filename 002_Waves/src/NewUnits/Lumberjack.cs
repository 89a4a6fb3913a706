/*
 * Melee hero whose attack, speed and experience values all live in
 * Global.Config.Heroes.Lumberjack. Starting lives, respawn rate, defense and healing are copied
 * from the same config before base setup. A chainsaw sound is added on top of the base attack
 * start.
 */
using UnityEngine;

namespace NewUnits
{
    public class Lumberjack : HeroExpable
    {
        private SoundEffects.Sound chainsawSound;

        #region Properties
        /// <summary>
        /// Setter ignores writes, so attack always reflects the config value; speed below works the
        /// same way.
        /// </summary>
        public override float attack
        {
            get { return Global.Config.Heroes.Lumberjack.attack; }
            set { }
        }

        public override float speed
        {
            get { return Global.Config.Heroes.Lumberjack.speed; }
            set { }
        }

        /// <summary>
        /// Experience values read from and write through to the shared config, so changes persist
        /// there.
        /// </summary>
        public override int expLevel
        {
            get { return Global.Config.Heroes.Lumberjack.level; }
            set { Global.Config.Heroes.Lumberjack.level = value; }
        }

        public override float expLevelProgress
        {
            get { return Global.Config.Heroes.Lumberjack.levelProgress; }
        }

        public override float expEarnedPoints
        {
            get { return Global.Config.Heroes.Lumberjack.earnedPoints; }
            set { Global.Config.Heroes.Lumberjack.earnedPoints = value; }
        }

        public override float expTotalEarnedPoints
        {
            get { return Global.Config.Heroes.Lumberjack.totalEarnedPoints; }
            set { Global.Config.Heroes.Lumberjack.totalEarnedPoints = value; }
        }
        #endregion

        #region MonoBehaviour functions
        protected override void Awake()
        {
            // Set before base.Awake so that base setup sees the configured values.
            lives = Global.Config.Heroes.Lumberjack.lives;
            respawnRate = Global.Config.Heroes.Lumberjack.respawnRate;
            defense = Global.Config.Heroes.Lumberjack.defense;
            healingSpeed = Global.Config.Heroes.Lumberjack.healingPower;

            chainsawSound = sound.Load("Lumberjack_chainsaw");
            base.Awake();
        }
        #endregion

        #region Lumberjack logic
        public override void OnStartAttack(Unit _enemyUnit)
        {
            base.OnStartAttack(_enemyUnit);

            // The sound is played only if loading it in Awake succeeded.
            if (chainsawSound != null)
            {
                chainsawSound.Play();
            }
        }
        #endregion

    }
} // namespace NewUnits
