/*
 * Counts the player's spendable pills and uses the cheapest buyable upgrade price from the scene's
 * UpgradesMenu as the activation threshold.
 */
using Soomla;
using UnityEngine;

namespace UI {
    public class UpgradesButton : UIPulsingButton {
        private UpgradesMenu upgradesMenu {
            get { return MonoSingletonFromScene<UpgradesMenu>.Instance;  }
        }
    
        public override int count {
            get { return player.pills; }
        }
        
        protected override int countNeededForActivation {
            get {
                // If the singleton lookup gives null, the base threshold is used.
                if (upgradesMenu == null) return base.countNeededForActivation;
                int minimalBuyableUpgradePrice = upgradesMenu.minimalBuyableUpgradePrice;
                // A price of 0 or below counts as no price, so -1 falls back to the base
                // threshold, while 15 makes 15 pills the threshold.
                if (minimalBuyableUpgradePrice <= 0) {
                    return base.countNeededForActivation;
                }
                return minimalBuyableUpgradePrice;
            }
        }
    }
}
