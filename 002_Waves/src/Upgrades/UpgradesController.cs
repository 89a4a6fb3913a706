/*
 * Persistent registry of the six built-in upgrade objects, keyed by name, which the upgrade icons
 * write into and which UseUpgrades applies. Icons call SaveUpgrade, ReturnUpgrade and
 * ReturnUpgrades with an upgrade ID and level; an unknown ID logs a warning and nothing else
 * happens. UseUpgrades applies each registered upgrade, then invokes OnUpgradesUsed once and
 * removes all of its subscribers.
 */
using UI.Help;
using UI;
using Upgrades.Adrenalines;
using Upgrades.BuildingUpgrades;
using Upgrades.Bombs;
using Upgrades.Electroshock;
using Upgrades.Economic;
using System.Collections.Generic;

namespace Upgrades {
    public class UpgradesController : MonoSingletonPersistent<UpgradesController> {

        public System.Action OnUpgradesUsed;

        protected Dictionary<string, Upgrade> upgrades = new Dictionary<string, Upgrade>();

        protected override void Awake() {
            base.Awake();
            RegisterUpgrade(new AdrenalineUpgrade());
            RegisterUpgrade(new BombUpgrade());
            RegisterUpgrade(new ElectroshockUpgrade());
            RegisterUpgrade(new BuildingUpgrade());
            RegisterUpgrade(new RefundUpgrade());
            RegisterUpgrade(new EconomicUpgrade());
        }

        public void RegisterUpgrade(Upgrade _upgrade) {
            if (_upgrade == null) {
                return;
            }
            // Keyed by the upgrade's name at registration, so a second upgrade with the same name
            // replaces the first.
            upgrades[_upgrade.name] = _upgrade;
        }

        public void SaveUpgrade(string _bonusID, string _level) {
            Upgrade upgrade = this.GetUpgrade(_bonusID);
            if (upgrade == null) {
                return;
            }
            upgrade.SaveUpgrade(_level);
        }

        public void ReturnUpgrades(string _bonusID) {
            Upgrade upgrade = this.GetUpgrade(_bonusID);
            if (upgrade == null) {
                return;
            }
            upgrade.ReturnUpgrades();
        }

        public void ReturnUpgrade(string _bonusID, string _level) {
            Upgrade upgrade = this.GetUpgrade(_bonusID);
            if (upgrade == null) {
                return;
            }
            upgrade.ReturnUpgrade(_level);
        }

        public Upgrade GetUpgrade(string _name) {
            Upgrade result = null;
            // A null name makes TryGetValue throw instead of reaching the warning.
            if (!upgrades.TryGetValue(_name, out result)) {
                UnityEngine.Debug.LogWarning("Unable to get upgrade " + _name + "!");
                return null;
            }
            return result;
        }

        public void UseUpgrades() {
            foreach (KeyValuePair<string, Upgrade> pair in this.upgrades) {
                if (pair.Value == null) {
                    continue;
                }
                pair.Value.UseUpgrades();
            }
            if (this.OnUpgradesUsed != null) {
                this.OnUpgradesUsed();
                // Every handler is removed after the call, so each subscription fires for one
                // UseUpgrades only and must be added again for the next one.
                foreach (System.Delegate d in this.OnUpgradesUsed.GetInvocationList()) {
                    this.OnUpgradesUsed -= (System.Action)d;
                }
            }
        }

        /// <summary>
        /// Calls Reset on each upgrade without touching its stored flags or its set of owned
        /// levels.
        /// </summary>
        public void ResetUpgrades() {
            foreach (KeyValuePair<string, Upgrade> pair in this.upgrades) {
                if (pair.Value == null) {
                    continue;
                }
                pair.Value.Reset();
            }
        }
    }
}
