/*
 * Hideable unit that reads its combat and movement stats from Global.Config.Units.Nicotine in
 * Awake, then its hide timings in Start.
 */
namespace NewUnits {
    public class Nicotine : HideableUnit {
        protected override void Awake() {
            lives = Global.Config.Units.Nicotine.lives;
            attack = Global.Config.Units.Nicotine.attack;
            defense = Global.Config.Units.Nicotine.defense;
            teleportWeight = Global.Config.Units.Nicotine.teleportWeight;
            speed = Global.Config.Units.Nicotine.speed;
            oxygenAddition = Global.Config.Units.Nicotine.oxygenAddition;
            livesAttack = Global.Config.Units.Nicotine.livesAttack;
            base.Awake();
        }

        protected override void Start() {
            base.Start();
            // These are set after base.Start, so they replace any values base.Start itself writes
            // to these fields.
            rehideTime = Global.Config.Units.Nicotine.rehideTime;
            hiddenTime = Global.Config.Units.Nicotine.hiddenTime;
        }
    }
}
