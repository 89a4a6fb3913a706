/*
 * Building that adds oxygen to the player at intervals while a level is running. Upgrade sets the
 * production and period for a level, rebuilds the upgrade button's info and price, and passes a
 * zero-based level to the base class, while _internalLevel holds the one-based level the menu
 * works with. Start must set maxLevelInternal before calling Upgrade, since the button is disabled
 * by comparing against it. Update polls a timer that grants the rounded production each period,
 * and a delayed setup aims the oxygen effect at the HUD.
 */
using UnityEngine;

namespace Buildings
{
	public class OxygenBuilding : Building
	{
		public const int totalMaxLevel = 8;
		
		/// <summary>
		/// One-based level; the base level is kept one lower, so _internalLevel 3 means level 2.
		/// </summary>
		private int _internalLevel = 1;
		
		public static bool stopBuilding;
		
		public int startingLevel;
		
		/// <summary>
		/// Shared by every instance and copied into maxLevelInternal in Start, so a change reaches
		/// only buildings started afterwards.
		/// </summary>
		public static int maxLevel = 2;
		
		private float _oxygenAddition;
		
		/// <summary>
		/// Base production scaled by the shared upgrade value taken as a fraction: base 10 with 0.2
		/// gives 12.
		/// </summary>
		protected float oxygenAddition {
			get {
				return _oxygenAddition + _oxygenAddition * oxygenAdditionUpgradePercents;
			}
			set {
				_oxygenAddition = value;
			}
		}
		
		public static float oxygenAdditionUpgradePercents {
			get;
			set;
		}
		
		private float _additionRate;	// seconds
		
		protected Levels.LevelStateController stateController {
			get {
				return MonoSingletonPersistent<Levels.LevelStateController>.GetInstance();
			}
		}
		
		/// <summary>
		/// Period in seconds shortened by the clamped speed bonus: 10 with 0.25 gives 7.5.
		/// </summary>
		protected float additionRate {
			get {
				return _additionRate - _additionRate * speedBonusPercentsClamped;
			}
			set {
				_additionRate = value;
			}
		}
		
		public UI.UIAnimatedResource oxygenEffect;
		
		protected override void Awake () {
			base.Awake ();
			
		}
		
		protected override void Start () {			
			maxLevelInternal = maxLevel;			
			
			// A prebuilt building counts the prices of levels 1 to startingLevel - 1 in the
			// placement total: startingLevel 3 adds PriceInLevel(1) + PriceInLevel(2) = -250.
			if(prebuilt) {
				_internalLevel = startingLevel;
				for(int i = 1; i < _internalLevel; i++) {					
					placeController.totalCost += PriceInLevel(i);
				}
			}
			base.Start();
			Upgrade(_internalLevel);		
			
			if(OnLoaded != null) {
				OnLoaded(this);	
			}
			
			Assert.IsAssigned(oxygenEffect);
			// Delayed half a second before it reads the position and the HUD anchor.
			Timer.DelayAsync(0.5f, SetupEffects);
			
			LogBuildingUpgrade("0");
		}
		
		public override void Update ()
		{		
			base.Update ();
			UpdateOxygenAddition();
		}
		
		public override void SetControls ()
		{
			base.SetControls ();
			
			controls.AddLevel("ob_upgrade", "OB_2", (_control) => {
				_control.SetAction(Controls.ControlType.SellButton, 1, "Sell", "Sell");
			});
			
			controls.SetLevelImmediately("ob_upgrade");
		}
		
		protected override void SetAboutBuildingTableContents ()
		{
			aboutBuildingTableContent.SetColumn("oxygen", oxygenAddition);
			aboutBuildingTableContent.SetColumnWithSpeedUnits("speed", additionRate);
		}
		
		private float GetOxygenWithUpgrade(float _oxygen) {
			return _oxygen + _oxygen * oxygenAdditionUpgradePercents;
		}
		
		public override void Upgrade (int _toLevel)
		{		
			// Each case sets the production for _toLevel and shows on the button what the next
			// level would produce, with the price of that step as a negative amount.
			controls.SetControl("ob_upgrade", (_control) => {
				var _upgrade = _control.SetAction(Controls.ControlType.UpgradeButton, 0, "UpgradeBuilding", "Upgrade", -50);

				switch(_toLevel) {
					case 0:
						SetOxygenAddition(5.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(5.0f));
						});
						_upgrade.SetPrice(-50);
						break;
					case 1:
						SetOxygenAddition(5.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(10.0f));
						});
						_upgrade.SetPrice(-100);
						break;
					case 2:
						SetOxygenAddition(10.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(15.0f));
						});
						_upgrade.SetPrice(-150);
						break;
					case 3:
						SetOxygenAddition(15.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(20.0f));
						});
						_upgrade.SetPrice(-200);
						break;
					case 4:
						SetOxygenAddition(20.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(25.0f));
						});
						_upgrade.SetPrice(-300);
						break;
					case 5:
						SetOxygenAddition(25.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(30.0f));
						});
						_upgrade.SetPrice(-350);
						break;
					case 6:
						SetOxygenAddition(30.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(35.0f));
						});
						_upgrade.SetPrice(-450);
						break;
					case 7:
						SetOxygenAddition(35.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
							_info.SetColumn("oxygen_production", GetOxygenWithUpgrade(40.0f));
						});
						_upgrade.SetPrice(-500);
						break;
					case 8:
						SetOxygenAddition(40.0f);
						SetAdditionRate(10.0f);
						_upgrade.SetPrice(-1);
						break;						
				}
				
				if(_toLevel >= totalMaxLevel) {
					_upgrade.SetEndUpgrade();
				}
				
				if(_toLevel >= maxLevelInternal) {
					_upgrade.DisableUpgrade();
				}
			});
			
			// The base level is zero-based, one below _toLevel.
			base.Upgrade(_toLevel - 1);	
			controls.SetLevelWithUpdate("ob_upgrade");
		}
		
		public override bool CanPerformAction ()
		{
			// level + 1 equals _internalLevel, so the action is allowed only below
			// maxLevelInternal.
			return level + 1 < maxLevelInternal;
		}
		
		/// <summary>
		/// Refreshes the upgrade info each time the menu opens, because the shared upgrade fraction
		/// may have changed since Upgrade filled it in.
		/// </summary>
		protected override void OnControlsShow ()
		{			
			base.OnControlsShow ();
			
			if(_internalLevel >= maxLevelInternal) {
				return;
			}
			
			controls.SetControl("ob_upgrade", (_control) => {
				var _upgrade = _control.GetButton(0);
				if(_upgrade == null) {
					return;
				}
				float oxy = 0;
				// level + 1 is the current one-based level, and its case shows the next level's
				// production: level + 1 of 1 shows 10, scaled.
				switch(level + 1) {
					case 0:
						oxy = GetOxygenWithUpgrade(5.0f);
					break;
					case 1:
						oxy = GetOxygenWithUpgrade(10.0f);
					break;
					case 2:
						oxy = GetOxygenWithUpgrade(15.0f);
					break;
					case 3:
						oxy = GetOxygenWithUpgrade(20.0f);
					break;
					case 4:
						oxy = GetOxygenWithUpgrade(25.0f);
					break;
					case 5:
						oxy = GetOxygenWithUpgrade(30.0f);
					break;
					case 6:
						oxy = GetOxygenWithUpgrade(35.0f);
					break;
					case 7:
						oxy = GetOxygenWithUpgrade(40.0f);
					break;
				}
				_upgrade.SetInfoTableContent("ob_level_upgrade", (_info) => {
					_info.SetColumn("oxygen_production", oxy);
				});
			});
		}
		
		public override void OnAction (Controls.ControlContent _action)
		{
			base.OnAction (_action);
			switch(_action.name) {
				case "UpgradeBuilding":
					// The level stops at maxLevelInternal; further clicks are ignored.
					if(_internalLevel < maxLevelInternal) {					
						_internalLevel++;
						Upgrade(_internalLevel);
						LogBuildingUpgrade(_internalLevel);
					}
					break;
				case "Sell":
					Sell();
				break;
			}
		}
		
		private void SetOxygenAddition(float _addition) {
			oxygenAddition = _addition;
		}
		
		private void SetAdditionRate(float _rate) {
			additionRate = _rate;
		}
		
		private float _additionTimer;
		
		private void UpdateOxygenAddition() {
			if(!stateController.levelStarted) {
				return;
			}
			// Time builds up until it reaches the period, and the granting frame adds none. With
			// 0.3 s frames and a 10 s period the total reaches 10.2 after 34 frames, oxygen is
			// granted on the 35th, and the 0.2 overshoot is dropped.
			if(_additionTimer < additionRate) {
				_additionTimer += Time.deltaTime;
			} else {
				// Production of 12.4 grants 12.
				int addition = Mathf.RoundToInt(oxygenAddition);
				_additionTimer = 0f;
				if(oxygenEffect != null) {					
					oxygenEffect.Play(addition);					
				}
				Player.GetInstance().AddOxygen(addition);
			}
		}	
		
		/// <summary>
		/// Negative amounts for levels 0 to 5 and zero for any other level; Start sums these for
		/// prebuilt buildings.
		/// </summary>
		public override int PriceInLevel (int _level)
		{
			switch (_level) {
			case 0:
				return -50;
			case 1:
				return -100;
			case 2:
				return -150;
			case 3:
				return -200;
			case 4:
				return -300;
			case 5:
				return -350;
			default:
				return 0;
			}
		}
		
		protected override void SetupSounds ()
		{
			
		}
		
		private void SetupEffects() {
			Assert.IsAssigned(oxygenEffect);
			oxygenEffect.startPosition = position;
			// If the anchor is missing, the effect's end is left unchanged.
			var anchor = animatedResources.GetAnchor("AR_Anchor_HUD_Oxygen");
			if(anchor != null) {
				oxygenEffect.end = anchor.transform;
			}			
		}
	}
}
