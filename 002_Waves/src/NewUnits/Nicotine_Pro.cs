/*
 * Works the same way as Nicotine but reads every value from the Nicotine_Pro config section, so
 * the two units differ only in their configured numbers.
 */
namespace NewUnits {
    public class Nicotine_Pro : HideableUnit {
        protected override void Awake() {
            lives = Global.Config.Units.Nicotine_Pro.lives;
            attack = Global.Config.Units.Nicotine_Pro.attack;
            defense = Global.Config.Units.Nicotine_Pro.defense;
            teleportWeight = Global.Config.Units.Nicotine_Pro.teleportWeight;
            speed = Global.Config.Units.Nicotine_Pro.speed;
            oxygenAddition = Global.Config.Units.Nicotine_Pro.oxygenAddition;
            livesAttack = Global.Config.Units.Nicotine_Pro.livesAttack;
            // The stats are filled in before base.Awake runs, so the base class sees them already
            // set.
            base.Awake();
        }

        protected override void Start() {
            base.Start();
            rehideTime = Global.Config.Units.Nicotine_Pro.rehideTime;
            hiddenTime = Global.Config.Units.Nicotine_Pro.hiddenTime;
        }
    }
}
