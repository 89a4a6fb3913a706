/*
 * One node in a tree of upgrade icons, each with a parent and children set in the inspector. Its
 * bought flag is stored under "UP_BonusBought_" plus its parent object's name, "/" and its own
 * name. An icon can be bought only when every ancestor is bought, it is not yet bought, and it is
 * not disabled for lack of pills. Clicks set the menu's button from these rules, and Buy and Sell
 * move pills, change the stored flag and save or return a level in UpgradesController. That level
 * is named after the icon, under the upgrade named after its parent object. Subclasses implement
 * Setup, which can use SetPrice and SetDescription.
 */
using UI.Help;
using UI;
using UnityEngine;
using Storage = BELRIVEXCloudPlayerPrefs;

namespace Upgrades {
    public abstract class UpgradeIcon : UISelectableIconBase {

        private string _id;

        /// <summary>
        /// Built on first read and cached, so renaming or moving the object afterwards does not
        /// change the storage key.
        /// </summary>
        public string id {
            get {
                if (_id == null) {
                    _id = "UP_BonusBought_" + hierarchy;
                }
                return _id;
            }
        }

        public UpgradesMenu upgradeMenu {get;set;}
        public UpgradeIcon parent;
        public UpgradeIcon[] childs;
        public tk2dSprite activeFrame;
        public tk2dSprite inactiveFrame;
        public tk2dSprite focusedFrame;
        public tk2dSprite activeIcon;
        public tk2dSprite inactiveIcon;
        public tk2dTextMesh priceTextMesh;
        public Status oldStatus {get;set;}

        private bool _initialized;
        private Player _player = Singleton<Player>.GetInstance();

        public string description {get;set;}
        public int price {get;set;}
        public bool disabled {get;set;}
        public bool bought {
            // Read straight from storage on every access; the setter writes 1 or 0 and then
            // refreshes the visual status.
            get {
                return Storage.GetInt(id, 0) == 1;
            }
            set {
                Storage.SetInt(id, value ? 1 : 0);
                UpdateState();
            }
        }

        /// <summary>
        /// The parent GameObject's name, used as the upgrade ID in UpgradesController calls; null
        /// when the icon has no parent transform.
        /// </summary>
        public string type {
            get {
                if (transform.parent == null) {
                    return null;
                }
                return transform.parent.name;
            }
        }
        public string hierarchy {
            get {
                if (type == null) {
                    return null;
                }
                return type + "/" + name;
            }
        }

        /// <summary>
        /// Walks up through all ancestors and is true for a root icon. Example: in the chain A→B→C,
        /// C passes only when A and B are both bought.
        /// </summary>
        protected bool hasBoughtParent {
            get {
                for (UpgradeIcon p = parent; p != null; p = p.parent) {
                    if (!p.bought) {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Checks direct children only.
        /// </summary>
        protected bool hasBoughtChild {
            get {
                foreach (UpgradeIcon child in childs) {
                    if (child.bought) {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Runs Setup on the first read and calls Update every time, so price and the disabled flag
        /// match the current pills before the three-part test.
        /// </summary>
        public bool canBuyThisUpgrade {
            get {
                if (!_initialized) {
                    Setup();
                    _initialized = true;
                }
                this.Update();
                return hasBoughtParent && !bought && !disabled;
            }
        }

        public override bool canMissClick {
            get {
                // Returns false when the press was on one of the menu's control buttons, so the
                // selection is kept.
                return !upgradeMenu.IsControlButton(tk2dUIManager.Instance.PressedUIItem);
            }
        }

        public HelpController helpController {get{return MonoSingleton<HelpController>.GetInstance();}}
        protected UpgradesController upgradesController {get{return MonoSingletonPersistent<UpgradesController>.GetInstance();}}

        /// <summary>
        /// UpdateState runs before Setup, so the frames follow the stored flag before the price is
        /// set.
        /// </summary>
        protected override void Awake() {
            base.Awake();
            this.UpdateState();
            this.Setup();
        }

        /// <summary>
        /// Only unbought icons are toggled. Pills below price disables and pills at or above price
        /// re-enables. Example: 30 pills and price 50 disable; gaining 20 re-enables.
        /// </summary>
        protected override void Update() {
            base.Update();
            if (!bought) {
                if (_player.pills - price < 0 && !disabled) {
                    Disable();
                } else if (_player.pills - price >= 0 && disabled) {
                    Enable();
                }
            }
        }

        private void UpdateState() {
            // Unbought icons show Unlocked and bought ones show Focus.
            this.SetStatus(!bought ? Status.Unlocked : Status.Focus);
        }

        protected override void OnLocked() {
            base.OnLocked();

			activeFrame.SetActive(false);
			inactiveFrame.SetActive(true);

			activeIcon.SetActive(false);
			inactiveIcon.SetActive(true);

			if (focusedFrame != null) {
				focusedFrame.SetActive(false);
			}
		}

        protected override void OnFocused() {
			base.OnFocused();
			
			if (focusedFrame != null) {
				focusedFrame.SetActive(true);
			}
			
			// The frames follow bought, but the icon sprites keep whatever the previous status
			// set.
			activeFrame.SetActive(bought);
			inactiveFrame.SetActive(!bought);
		}

        protected override void OnUnlocked() {
			base.OnUnlocked();

			activeFrame.SetActive(true);
			inactiveFrame.SetActive(false);
			
			activeIcon.SetActive(true);
			inactiveIcon.SetActive(false);

			if (focusedFrame != null) {
				focusedFrame.SetActive(false);
			}
		}

        protected override void OnClick(tk2dUIItem _item) {
			if (upgradeMenu == null) {
				return;
			}
			
			SetStatus(Status.Focus);

            // Buyable gives Buy. Bought with a bought child gives None, so an icon cannot be sold
            // while a child is still bought. Bought without one gives Sell. Anything else gives
            // Disabled.
            if (canBuyThisUpgrade) {
                upgradeMenu.SetButton(UpgradeButton.Buy);
                helpController.OnClickBuyableUpgradeIcon(hierarchy);
            } else {
                if (bought) {
                    if (hasBoughtChild) {
                        upgradeMenu.SetButton(UpgradeButton.None);
                    } else {
                        upgradeMenu.SetButton(UpgradeButton.Sell);
                    }
                } else {
                    upgradeMenu.SetButton(UpgradeButton.Disabled);
                }
                helpController.OnClickNotBuyableUpgradeIcon(hierarchy);
            }
            helpController.OnClickUpgradeIcon(hierarchy);

            upgradeMenu.OnClick(this);
			upgradeMenu.SetIcon(activeIcon);
			upgradeMenu.SetDescription(description);
		}

        protected override void OnClickMissed() {
            // Goes back to Focus only for bought, enabled icons; all others become Unlocked. The
            // panel is then cleared.
            SetStatus(!bought || disabled ? Status.Unlocked : Status.Focus);
			upgradeMenu.SetIcon(null);
			upgradeMenu.SetDescription(null);
            upgradeMenu.SetButton(UpgradeButton.Disabled);
        }

        private void Disable() {
            if (disabled) {
                return;
            }
            SetStatus(Status.Disabled);
            disabled = true;
        }

        private void Enable() {
            if (!disabled) {
                return;
            }
            // Re-enabling sets the Locked status, not Unlocked.
            SetStatus(Status.Locked);
            disabled = false;
        }

        private void AddPills(int _pills) {
            // The player's pills change even without a menu; only the label update needs one.
            _player.pills += _pills;
            if (upgradeMenu == null) {
                return;
            }
            upgradeMenu.SetPills(_player.pills);
        }

        private void RemovePills(int _pills) {
            _player.pills -= _pills;
            if (upgradeMenu == null) {
                return;
            }
            upgradeMenu.SetPills(_player.pills);
        }

        protected abstract void Setup();

        protected virtual void SetPrice(int _price) {
            price = _price;
            if (priceTextMesh == null) {
                return;
            }
            priceTextMesh.text = _price.ToString();
        }

        protected virtual void SetDescription(string _key) {
            // A missing localization leaves description null, and the menu's SetDescription hides
            // its text for null.
            description = localization.GetValue(_key);
            if (description == null) {
                Debug.Log("Error, unable to find localization for " + _key);
                return;
            }
        }

        public void Buy() {
            // Takes price pills, stores the flag and notifies help. It then saves a level named
            // after this icon in the upgrade named after the parent object, and reports the price
            // spent along with the pills and diamonds left.
            if (bought) {
                return;
            }
            SetStatus(Status.Unlocked);
            SetStatus(Status.Focus);
            RemovePills(price);
            bought = true;
            helpController.OnBoughtUpgradeInUpgradeMenu(hierarchy);
            upgradesController.SaveUpgrade(type, !bought ? "0" : this.name);

            Playscape.Analytics.Report.Instance.ReportWalletOperation(
                walletOP:Playscape.Analytics.Report.WalletOperation.Spent,
                trigger:"BuyUpgrade",
                occurrence:string.Empty,
                amount:this.price,
                currency:"Pills",
                nameContext:"Upgrades",
                eventId:string.Empty,
                campaign:string.Empty,
                userWallet:this.name,
                result:(Playscape.Analytics.Report.WalletResult)Playscape.Analytics.Report.ReportResult.Succeeded,
                json:string.Empty
            );

            AutoSerializedAsset<GaldaLin.Analytics.AGAnalytics>.Instance.PushEvent(new GaldaLin.Analytics.Implementation.AnalyticsEvent("buyUpgrade", 
                new DeltaDNA.EventBuilder().AddParam("upgradeType", this.hierarchy).AddParam("userTablets", Singleton<Player>.GetInstance().pills).
                AddParam("userDiamonds", Singleton<Player>.GetInstance().diamonds)));
		}

        public void Sell() {
            // Refunds price and clears the flag, then sets the menu button from canBuyThisUpgrade.
            // Only this icon's level is returned in the controller.
            SetStatus(Status.Locked);
            SetStatus(Status.Focus);
            BELRIVEXCloudPlayerPrefs.DeleteKey(id);
            AddPills(price);
            bought = false;

            Playscape.Analytics.Report.Instance.ReportWalletOperation(
                walletOP:Playscape.Analytics.Report.WalletOperation.Earned,
                trigger:"BuyUpgrade",
                occurrence:string.Empty,
                amount:this.price,
                currency:"Pills",
                nameContext:"Upgrades",
                eventId:string.Empty,
                campaign:string.Empty,
                userWallet:this.name,
                result:(Playscape.Analytics.Report.WalletResult)Playscape.Analytics.Report.ReportResult.Succeeded,
                json:string.Empty
            );

            upgradeMenu.SetButton(canBuyThisUpgrade ? UpgradeButton.Buy : UpgradeButton.Disabled);
            upgradesController.ReturnUpgrade(type, this.name);
        }

        public void ReturnPurchase() {
            // Used by the menu's reset. It returns every level of the parent-named upgrade, not
            // just this one, and adds pills straight to the player without updating the label.
            if (!bought) {
                return;
            }
            BELRIVEXCloudPlayerPrefs.DeleteKey(id);
            SetStatus(Status.Locked);
            bought = false;
            upgradesController.ReturnUpgrades(this.type);
            _player.pills += this.price;
        }

		public virtual void Destroy() {
			// Unity's overloaded equality makes this false for an object that is already
			// destroyed, so Destroy is skipped for it.
			if (this != null) {
                GameObject.Destroy(gameObject);
            }
		}

        protected virtual void OnDestroy() {
            upgradeMenu = null;
        }
    }
}
