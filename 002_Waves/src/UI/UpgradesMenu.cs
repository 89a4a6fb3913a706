/*
 * Runs the upgrade purchase window. In Awake it gives each UpgradeIcon a link back to the menu,
 * then keeps the icon the player last clicked as the current selection. The Buy, Sell, Done and
 * Reset buttons act on that icon or open the shared alert box. Icons call SetButton, SetIcon,
 * SetDescription and SetPills to fill the shared panel, so the menu itself holds only the
 * selection and the pill counter it animates. Showing the window refreshes the pill count and
 * switches the game state to Upgrades; hiding it switches back to LevelSelect. Reset refunds every
 * bought icon and clears the stored bought-any flag.
 */
using UI.AboutLevel;
using UI.Help;
using Upgrades;
using Upgrades.Adrenalines;
using Upgrades.BuildingUpgrades;
using Upgrades.Bombs;
using Upgrades.Electroshock;
using Upgrades.Economic;
using UnityEngine;

namespace UI {
    public class UpgradesMenu : UIAnimatedWindow<UpgradesMenu> {

        /// <summary>
        /// Storage key for boughtAnyUpgrade, which holds 1 or 0.
        /// </summary>
        public const string boughtUpgradePrefsID = "UP_Bought_Any_Upgrade";

		public tk2dTextMesh title;
		public tk2dUIItem doneButton;
		public tk2dUIItem cancelButton;
        public tk2dUIItem buyButton;
        public tk2dUIItem disabledButton;
        public tk2dUIItem sellButton;
		public tk2dTextMesh upgradeDescription;
		public tk2dTextMesh pillsText;
        public UpgradeIcon[] icons;
        public Transform iconContainer;

        /// <summary>
        /// Set only by OnClick from an icon, and OnBuy and OnSell do nothing while it is null.
        /// OnClickMissed on an icon does not clear it; it only switches the panel to the disabled
        /// button.
        /// </summary>
        public UpgradeIcon currSelectedIcon {get;set;}

        /// <summary>
        /// Stored through BELRIVEXCloudPlayerPrefs, while icon and level flags go through Storage.
        /// </summary>
        public static bool boughtAnyUpgrade {
            get {
                // A missing key reads as the default 0, and any stored value other than 1 reads as
                // false.
                return BELRIVEXCloudPlayerPrefs.GetInt(boughtUpgradePrefsID, 0) == 1;
            }
            set {
                BELRIVEXCloudPlayerPrefs.SetInt(boughtUpgradePrefsID, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Reading this is not passive: canBuyThisUpgrade runs each icon's Setup on its first read
        /// and then its Update, which can flip the icon's disabled flag to match the current pills.
        /// </summary>
        public bool canBuyAnyUpgrade {
            get {
                if (icons == null) {
                    return false;
                }
                foreach (UpgradeIcon icon in icons) {
                    if (icon != null && icon.canBuyThisUpgrade) {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Returns -1 when icons is null, but int.MaxValue when the array exists and nothing is
        /// buyable, so callers must treat both as "none". Example: buyable icons priced 30 and 50,
        /// plus an unaffordable one priced 10, give 30.
        /// </summary>
        public int minimalBuyableUpgradePrice {
            get {
                if (icons == null) {
                    return -1;
                }
                int min = int.MaxValue;
                foreach (UpgradeIcon icon in icons) {
                    if (icon != null && icon.canBuyThisUpgrade && icon.price < min) {
                        min = icon.price;
                    }
                }
                return min;
            }
        }

        protected UpgradesController upgradesController {get{return MonoSingletonPersistent<UpgradesController>.GetInstance();}}
        protected HelpController helpController {get{return MonoSingleton<HelpController>.GetInstance();}}

		protected UIAlertBox alertBox { get {return MonoSingletonFromScene<UIAlertBox>.GetInstance();}}

        /// <summary>
        /// Start and end values of the counter animation, taken from the previous and latest
        /// SetPills targets.
        /// </summary>
        private int _currNumPills {get;set;}
        private int _oldNumPills {get;set;}

        /// <summary>
        /// Slides the window from offset (0, -2.1) to the origin over 0.5 seconds, and loads the
        /// alert box scene with it because OnDone and OnReset both use that box.
        /// </summary>
        public static void LoadScene(){
            UIAnimatedWindow<UpgradesMenu>.LoadScene(
                "UIUpgrades", new UITransition(new Vector2(0f, -2.1f), new Vector2(0f, 0f), 0.5f)
            );
            UIAlertBox.LoadScene();
        }

        public override void OnLoaded(string _sceneID) {
            base.OnLoaded(_sceneID);
            // The encyclopedia scene is loaded here only when high-res textures are not in use.
            if (!tk2dSwitchCollectionsByPlatform.usedHighResTextures) {
                UIEncyclopedia.LoadScene();
            }
        }

		public static UpgradesMenu GetInstance(){
            // OnDestroy sets _instance to null, so this returns null after the window is
            // destroyed.
            return _instance;
        }

		protected override void Awake() {
			base.Awake();

            // Each icon needs this link before any click, since its click handlers return early or
            // call into upgradeMenu; null slots are skipped.
            if (icons != null) {
			    foreach (UpgradeIcon icon in icons) {
                    if (icon == null) {
                        continue;
                    }
                    icon.upgradeMenu = this;
                }
            }

			Assert.IsAssigned(upgradeDescription);
			Assert.IsAssigned(doneButton);
			Assert.IsAssigned(cancelButton);
            Assert.IsAssigned(iconContainer);
            Assert.IsAssigned(pillsText);

			// Handlers are subscribed once, here. The panel starts with the description hidden and
			// only the disabled button visible.
			title.text = localization.GetValue("UP_Title");
			doneButton.OnClick += OnDone;
			cancelButton.OnClick += OnReset;
			buyButton.OnClick += OnBuy;
			sellButton.OnClick += OnSell;
            this.SetDescription(null);
            this.SetButton(UpgradeButton.Disabled);
        }

        protected virtual void Start() {

        }

        protected override void Update() {
			base.Update();
		}

		/// <summary>
		/// Works as a toggle: a shown window hides and a hidden one shows. In any other status,
		/// such as mid-animation, the call is ignored.
		/// </summary>
		public override void Show() {
            if (status == UIAnimatedWindowStatus.Shown) {
                Hide();
            } else if (status == UIAnimatedWindowStatus.Hidden) {
                base.Show();
            }
		}

        protected override void _OnShow() {
            base._OnShow();
            // Refreshes the counter from the player's pills as the show animation starts, so
            // changes made while the window was closed appear.
            this.RecalcNumPills();
        }

		protected override void _OnShown() {
			base._OnShown();
            // The Upgrades state is set only once the window is fully shown, and the help
            // controller is told at the same point.
            MonoSingletonPersistent<GameStateController>.Instance.SetState(GameStateController.State.Upgrades);
            helpController.OnUpgradesMenuShown();
		}

		protected override void _OnHidden() {
			base._OnHidden();
            MonoSingletonPersistent<GameStateController>.Instance.SetState(GameStateController.State.LevelSelect);
        }

        public void SetDescription(string _text) {
            if (upgradeDescription == null) {
                return;
            }

            upgradeDescription.SetActive(_text != null);

            if (_text != null) {
                upgradeDescription.text = _text;
            }
        }

        public void SetIcon(tk2dSprite _iconSprite) {
            if (iconContainer == null) {
                return;
            }
            foreach (Transform child in iconContainer) {
                if (child != null) {
                    GameObject.Destroy(child.gameObject);
                }
            }

            if (_iconSprite == null) {
                return;
            }

            tk2dSprite icon = GameObject.Instantiate(_iconSprite) as tk2dSprite;
            Assert.IsAssigned(icon);
            icon.parent = iconContainer;
            icon.localPosition = Vector3.zero;
            icon.SetActive(true);
        }

        /// <summary>
        /// Animates the label from the previous target to the new one over 0.4 seconds, rounding
        /// each step. Example: 120 then 80 counts down 120…80. The start is the stored previous
        /// target, not the label's current text.
        /// </summary>
        public void SetPills(int _pills) {
            if (pillsText == null) {
                return;
            }

            _oldNumPills = _currNumPills;
            _currNumPills = _pills;
            Ease.GetInstance().Alpha(_oldNumPills, _currNumPills, 0.4f, EaseType.None, (float t) => {
                pillsText.text = Mathf.RoundToInt(t).ToString();
            });
        }

        private void RecalcNumPills() {
            SetPills(Singleton<Player>.GetInstance().pills);
        }

        /// <summary>
        /// Shows exactly one of the disabled, buy or sell buttons, or none of them. While help is
        /// in use, Disabled hides the buy/sell arrow and Buy shows it; Sell and None leave the
        /// arrow as it is.
        /// </summary>
        public void SetButton(UpgradeButton _buttonType) {
            switch (_buttonType) {
                case UpgradeButton.Disabled:
                    disabledButton.SetActive(true);
                    buyButton.SetActive(false);
                    sellButton.SetActive(false);
                    if (helpController.beingUsed) {
                        helpController.HideArrow("HP_Click_Upgrades_BuySell");
                    }
                    break;
                case UpgradeButton.Buy:
                    disabledButton.SetActive(false);
                    buyButton.SetActive(true);
                    sellButton.SetActive(false);
                    if (helpController.beingUsed) {
                        helpController.ShowArrow("HP_Click_Upgrades_BuySell");
                    }
                    break;
                case UpgradeButton.Sell:
                    disabledButton.SetActive(false);
                    buyButton.SetActive(false);
                    sellButton.SetActive(true);
                    break;
                case UpgradeButton.None:
                    disabledButton.SetActive(false);
                    buyButton.SetActive(false);
                    sellButton.SetActive(false);
                    break;
            }
        }

        /// <summary>
        /// Swaps buy for sell or back; the disabled button's state is left as it was.
        /// </summary>
        public void ShowSellButton(bool _show) {
            if (sellButton == null) {
                return;
            }
            buyButton.SetActive(!_show);
            sellButton.SetActive(_show);
        }

        /// <summary>
        /// Passes every icon to ReturnPurchase and adds up the prices of those that were bought,
        /// for the earned report. Example: bought icons at 40 and 60 report 100. ReturnPurchase
        /// adds pills to the player itself, so RecalcNumPills afterwards only updates the label.
        /// </summary>
        private void ResetBoughtUpgrades() {
            if (this.icons == null) {
                return;
            }
            float refund = 0;
            foreach (UpgradeIcon icon in this.icons) {
                if (icon == null) {
                    continue;
                }
                if (icon.bought) {
                    // The price is added before ReturnPurchase clears bought. Unbought icons are
                    // still passed on, and ReturnPurchase returns at once for them.
                    refund += icon.price;
                }
                icon.ReturnPurchase();
            }

            Playscape.Analytics.Report.Instance.ReportWalletOperation(
                walletOP:Playscape.Analytics.Report.WalletOperation.Earned,
                trigger:"ResetBoughtUpgrades",
                occurrence:string.Empty,
                amount:refund,
                currency:"Pills",
                nameContext:"Upgrades",
                eventId:string.Empty,
                campaign:string.Empty,
                userWallet:this.name,
                result:(Playscape.Analytics.Report.WalletResult)Playscape.Analytics.Report.ReportResult.Succeeded,
                json:string.Empty
            );

            // Cleared even if nothing was bought before the reset.
            boughtAnyUpgrade = false;
            RecalcNumPills();

            Playscape.Analytics.Report.Instance.ReportEvent("Click/Upgrades/Reset");
            AutoSerializedAsset<GaldaLin.Analytics.AGAnalytics>.Instance.PushEvent(new GaldaLin.Analytics.Implementation.AnalyticsEvent("click", 
                new DeltaDNA.EventBuilder().AddParam("action", "Reset in Upgrades Menu").
                AddParam("userTablets", Singleton<Player>.GetInstance().pills).
                AddParam("userDiamonds", Singleton<Player>.GetInstance().diamonds)));
        }

        public void OnClick(UpgradeIcon _icon) {
            if (_icon == null) {
                return;
            }
            currSelectedIcon = _icon;
        }

		/// <summary>
		/// Sets boughtAnyUpgrade before calling Buy. The Sell button and the animation run after it
		/// whatever Buy did.
		/// </summary>
		private void OnBuy(){
            if (currSelectedIcon == null) {
                return;
            }
            boughtAnyUpgrade = true;

			currSelectedIcon.Buy();

            SetButton(UpgradeButton.Sell);
			animatedResources.Play("AR_Buy_Upgrade", currSelectedIcon.price, false);

        }

		/// <summary>
		/// No SetButton here, because Sell picks the next button itself from canBuyThisUpgrade.
		/// </summary>
		private void OnSell(){
            if (currSelectedIcon == null) {
                return;
            }
			currSelectedIcon.Sell();

			animatedResources.Play("AR_Sell_Upgrade", currSelectedIcon.price, false);
            
		}

		/// <summary>
		/// If any upgrade is still affordable, asks before leaving. The left callback does nothing;
		/// the right one closes the window and shows the level-info window if one exists in the
		/// scene.
		/// </summary>
		private void OnDone(){
            if (canBuyAnyUpgrade) {
                alertBox.OnButtonLeftClicked = ()=>{
                    return;
                };
                alertBox.OnButtonRightClicked = () => {
                    Hide();
                    if(!MonoSingletonFromScene<UIAboutLevel>.IsNull){
                        MonoSingletonFromScene<UIAboutLevel>.GetInstance().Show();
                    }
                };
                alertBox.SetTitle("IN_NoticeMessage_Upgrade_Head");
                alertBox.SetDescription("IN_NoticeMessage_Upgrade_Text");
                alertBox.SetButtonLeftText("IN_NoticeMessage_Upgrade_Back");
                alertBox.SetButtonRightText("IN_NoticeMessage_Upgrade_Continue");
                alertBox.HideRecommendedPills();
                alertBox.Show();
                
            } else { //иначе просто закрываем меню
                Hide();
                if(!MonoSingletonFromScene<UIAboutLevel>.IsNull){
                    MonoSingletonFromScene<UIAboutLevel>.GetInstance().Show();
                }
            }
		}

		private void OnReset() {
            // Only the right (yes) callback is assigned here, and it runs the reset.
            // OnButtonLeftClicked keeps whatever handler was set before.
            alertBox.OnButtonRightClicked = ResetBoughtUpgrades;
			alertBox.SetTitle("AB_Title");
			alertBox.SetDescription("UP_Reset_Research");
			alertBox.SetButtonLeftText("AB_No_Button");
			alertBox.SetButtonRightText("AB_Yes_Button");
            alertBox.HideRecommendedPills();
			alertBox.Show();
		}

        /// <summary>
        /// Icons use this in canMissClick, so pressing a panel button does not count as clicking
        /// away from the selected icon and does not clear the panel.
        /// </summary>
        public bool IsControlButton(tk2dUIItem _item) {
            return _item != null && (_item == buyButton || _item == sellButton || 
                _item == disabledButton || _item == doneButton || _item == cancelButton);
        }

		protected override void OnDestroy() {
			base.OnDestroy();
			_instance = null;

            // IsNull is checked first, so the upgradesController getter is used only when an
            // instance exists.
            if (!MonoSingletonPersistent<UpgradesController>.IsNull) {
                this.upgradesController.Destroy();
            }

            this.currSelectedIcon = null;

            if (this.icons != null) {
                foreach (UpgradeIcon icon in this.icons) {
                    if (icon != null) {
                        icon.Destroy();
                    }
                }
            }

            if (this.alertBox != null) {
                this.alertBox.Destroy();
            }
        }
    }
}
