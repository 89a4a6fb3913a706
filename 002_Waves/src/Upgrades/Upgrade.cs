/*
 * Base for an upgrade whose bought levels are stored as flags, each under the upgrade's name plus
 * "." plus the level, e.g. "Foo.Level2". Setup names the upgrade and loads every level whose flag
 * is 1 into an in-memory set, falling back to Level0 when none is stored. SaveUpgrade,
 * ReturnUpgrade and ReturnUpgrades keep that set and the stored flags in step. UseUpgrades applies
 * each owned level through its virtual per-level hook; subclasses must provide Level1 and Reset.
 */
using System.Collections.Generic;
using System;
using Storage = BELRIVEXCloudPlayerPrefs;

namespace Upgrades {
    public abstract class Upgrade {

        public string name;

        public enum Level {
            Level0, Level1, Level2, Level3, LevelA1, LevelA2, LevelB1, LevelB2
        }

        /// <summary>
        /// A set, so adding an owned level again changes nothing.
        /// </summary>
        private HashSet<Level> _levels = new HashSet<Level>();

        protected Upgrade() { }

        public virtual bool CanUseUpgrade() {
            return true;
        }

        /// <summary>
        /// Does nothing when CanUseUpgrade is false. Otherwise runs the hook of each owned level in
        /// HashSet order, which is not guaranteed to follow enum order.
        /// </summary>
        public void UseUpgrades() {
            if (!CanUseUpgrade()) {
                return;
            }
            foreach (var _level in this._levels) {
                UseUpgrades(_level);
            }
        }

        protected virtual void UseUpgrades(Level _level) {
            UnityEngine.Debug.Log("UseUpgrade " + this.name + "/" + _level);
            switch (_level) {
                case Level.Level0:  Level0();  break;
                case Level.Level1:  Level1();  break;
                case Level.Level2:  Level2();  break;
                case Level.Level3:  Level3();  break;
                case Level.LevelA1: LevelA1(); break;
                case Level.LevelA2: LevelA2(); break;
                case Level.LevelB1: LevelB1(); break;
                case Level.LevelB2: LevelB2(); break;
            }
        }
        protected virtual void Level0() {

        }

        protected abstract void Level1();

        protected virtual void Level2() {

        }

        protected virtual void Level3() {

        }

        protected virtual void LevelA1() {
            
        }

        protected virtual void LevelA2() {
            
        }

        protected virtual void LevelB1() {
            
        }

        protected virtual void LevelB2() {
            
        }

        /// <summary>
        /// Must run before any key is built, because keys start with name. A null or empty ID logs
        /// a warning and leaves name and levels unchanged.
        /// </summary>
        public void Setup(string bonusID) {
            if (string.IsNullOrEmpty(bonusID)) {
                UnityEngine.Debug.LogWarning("bonusID not set!");
                return;
            }
            name = bonusID;
            bool setLevel = false;
            foreach (var level in Enum.GetValues(typeof(Level))) {
                if (Storage.GetInt(GetLevelKey((Level)level), 0) == 1) {
                    this.AddLevel((Level)level);
                    setLevel = true;
                }
            }
            if (!setLevel) {
                // This Level0 fallback is added in memory only; no flag is written.
                this.AddLevel("0");
            }
        }

        public Level GetLevelFromString(string level) {
            // Adds the "Level" prefix and parses ignoring case, so "1" gives Level1 and "a1" gives
            // LevelA1. Text that matches no member makes Enum.Parse throw.
            return (Level)System.Enum.Parse(typeof(Level), "Level" + level, true);
        }

        public string GetLevelKey(string level) {
            return this.GetLevelKey(this.GetLevelFromString(level));
        }

        public string GetLevelKey(Level level) {
            return this.name + "." + level;
        }

        public void AddLevel(string level) {
            this.AddLevel(this.GetLevelFromString(level));
        }

        public void AddLevel(Level level) {
            this._levels.Add(level);
        }

        public void SaveUpgrade(string level) {
            // Example: on an upgrade named "Foo", SaveUpgrade("2") writes "Foo.Level2" = 1 and
            // adds Level2.
            Storage.SetInt(this.GetLevelKey(level), 1);
            this.AddLevel(level);
        }

        /// <summary>
        /// Deletes the key of every owned level, then calls Reset before emptying the set, so Reset
        /// runs while the levels are still listed.
        /// </summary>
        public void ReturnUpgrades() {
            foreach (var _level in _levels) {
                Storage.DeleteKey(GetLevelKey(_level));
            }
            this.Reset();
            this._levels.Clear();
        }

        /// <summary>
        /// Removes one level: its key is deleted only if owned, Reset runs, and the level leaves
        /// the set. Other owned levels and their keys stay. Text that parses to no level throws
        /// before anything changes.
        /// </summary>
        public void ReturnUpgrade(string level) {
            Level l = this.GetLevelFromString(level);
            foreach (var _level in this._levels) {
                if (l != _level) {
                    continue;
                }
                Storage.DeleteKey(this.GetLevelKey(_level));
            }
            this.Reset();
            this._levels.Remove(l);
        }

        public abstract void Reset();

        public override string ToString() {
            string result = "Bonus: " + name + "\n";
            foreach (var _level in this._levels) {
                result += "Bought level " + _level + "\n";
            }
            return result;
        }
    }
}
