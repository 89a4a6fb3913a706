/*
 * Manages one build spot. It builds a Controller menu for buying buildings, shows the platform
 * info table, and previews a building's range on hover. It takes over a building already placed
 * under the Platform, or loads one through BuildingsController. Awake runs in a fixed order:
 * register with PlaceControllersManager, depth sort, hook up events, build the buy menu, then
 * Platform.Setup and Lock, which can swap that menu for an unlock level. Menu actions go through
 * OnAction, which tracks totalCost, starts a load when a building is bought and passes other
 * actions to the current building. Static upgrade values are shared by all places and added to
 * each place's own bonuses.
 */
using Controls;
using InfoTables;
using UI.Help;
using UnityEngine;
using Upgrades;
using Bonuses;
using SoundEffects;
using System.Linq;
using System;

namespace Buildings
{
	public class PlaceController : MonoBehaviourAG
	{
		public new Controller controls;
		public Platform platform;

		public AdrenalineGlow adrenalineGlow;

		public tk2dSprite buildingRadiusSprite;
		public ParticleSystem buyBuildingParticleSystem;
		public ParticleSystem sellBuildingParticleSystem;

		public VitamineBonusRadius vitamineBonusRadius;

		private BuildingsController buildingsController;
		public PlaceDepthSort depthSort	{ get; set; }
		public bool loadingBuilding	{ get; set; }

		[HideInInspector]
		public int totalCost  = 0;
		/// <summary>
		/// The result is truncated toward zero: totalCost 155 with salePercents 0.65 gives 100.75,
		/// which is returned as 100.
		/// </summary>
		public int salePrice { get { return (int)(totalCost * salePercents); } }
		public bool locked = false;
		public int price = 30;
		public Building building	{ get; set; }
		public AllowedBuildingType allowedBuildings = AllowedBuildingType.All;
		public float rangeBonus = 0;
		public float damageBonus = 0;
		public float speedBonus = 0;
		public bool swampDisabled = false;

		/// <summary>
		/// Shared by every place. Other classes can only set these. This class reads them and adds
		/// rangeUpgrade and damageUpgrade to its own bonuses.
		/// </summary>
		public static float rangeUpgrade { private get; set; }
		public static float damageUpgrade { private get; set; }
		public static float salePercents { private get; set; }

		public Vector2 platformRadius = new Vector2(0.1f, 0.06f);
		protected InfoTableContent platformAboutTableContent = new InfoTableContent();

		public float depth	{ get { return position.z; } }
		public tk2dUIItem uiItem	{ get; private set; }
		protected PlaceControllersManager placesManager	{ get { return PlaceControllersManager.GetInstance(); } }
		protected HelpController helpController { get { return HelpController.GetInstance(); } }
		protected SoundManager sound	{ get { return SoundManager.GetInstance(); } }

		protected virtual void Awake()
		{
			placesManager.Register(this);
			// DepthSort must run before platform.Setup below, because Platform.AdjustDepth reads
			// depthSort and skips the adjustment while it is null.
			DepthSort();
			buildingsController = BuildingsController.GetInstance();
			Assert.IsAssigned(platform);
			Assert.IsAssigned(controls);
			controls.OnAction += OnAction;
			controls.OnHoverOver += OnHoverOver;
			controls.OnHoverOut += OnHoverOut;
			loadingBuilding = false;
			uiItem = GetComponent<tk2dUIItem>();
			uiItem.OnClickUIItem += OnClick;
			ScaleColliderByDPI();
			// SetControls selects the basic_buy level first. platform.Lock(true) then switches to
			// the platform_unlock level, so this order decides which menu a locked place opens
			// with.
			SetControls();
			SetBuildingRadiusActive(false, null);
			vitamineBonusRadius.SetActive(false);
			if (platform != null)
			{
				platform.Setup(this);
				platform.Lock(locked);
			}
			else
				Debug.LogError("NULL platform! " + transform, transform);
			// Runs after the menu is built, so a prebuilt building is handed the same controls.
			TryToFindPrefabBuilding();
			// Loaded here so OnControlsShow can play it later.
			sound.Load("SND_Show_Build_Building_Menu");
		}

		public void ShowAboutInfoTable()
		{
			// The same content object is reused on every call. Bonus columns are only ever set,
			// never removed; only the price column is removed once the platform is unlocked.
			platformAboutTableContent.SetPadding(new Vector2(0.0f, 0.01f));
			if (rangeBonus > 0)
				platformAboutTableContent.SetColumnWithPercents("range", rangeBonus);
			if (damageBonus > 0)
				platformAboutTableContent.SetColumnWithPercents("damage", damageBonus);
			if (speedBonus > 0)
				platformAboutTableContent.SetColumnWithPercents("speed", speedBonus).SetPadding(new Vector2(0.0f, 0.025f));
			if (platform.locked)
				platformAboutTableContent.SetColumnWithPrefix("cost", "price", price );
			else
				platformAboutTableContent.RemoveColumn("price");
			controls.ShowAboutInfoTable(platformAboutTableContent);
		}

		/// <summary>
		/// Also runs again after a Sell action, to put the buy menu back on an emptied place.
		/// </summary>
		private void SetControls()
		{
			controls.OnHidden += OnControlsHidden;
			controls.OnShow += OnControlsShow;
			controls.OnShown += OnControlsShown;
			controls.Destroy();
			// Slot indices are fixed: 0 is BloodElevator (or OxygenBuilding), 1 is
			// ShootingBuilding, 2 is VitamineBuilding and 3 is ArtilleryBuilding. A slot is
			// disabled when its type has maxLevel -1 or stopBuilding set.
			switch (allowedBuildings)
			{
				case AllowedBuildingType.OxygenBuildingOnly:
					controls.AddLevel("basic_buy", "OB_1", _control =>
					{
						if (OxygenBuilding.maxLevel == -1
							|| OxygenBuilding.stopBuilding)
						{
							_control.SetDisabled(0);
						}
						else
							_control.SetAction(ControlType.UpgradeButton, 0, typeof(OxygenBuilding).Name, typeof(OxygenBuilding).Name, -50)
							.SetInfoTableContent("ob_level1_buy", _info =>
							                     {
								_info.SetColumn("oxygen_production", 5f);
							});
					});

					break;

				case AllowedBuildingType.OnlyShootingBuilding:
					controls.AddLevel("basic_buy", "PL_0", _control =>
					{
						if (ShootingBuilding.maxLevel == -1
							|| ShootingBuilding.stopBuilding)
						{
							_control.SetDisabled(1);
						}
						else
							_control.SetAction(ControlType.UpgradeButton, 1, typeof(ShootingBuilding).Name, typeof(ShootingBuilding).Name, -50)
							.SetInfoTableContent("sb_level1_buy", _info =>
							                     {
								// Damage combines this place's damageBonus with the shared
								// damageUpgrade, while shoot rate uses only speedBonus.
								_info.SetColumn("damage", DylConfigHelper.AddPercents(0.35f, damageBonus + damageUpgrade));
								_info.SetColumnWithSpeedUnits("shootrate", DylConfigHelper.AddPercents(0.4f, speedBonus));
							});

						// In this mode the other three slots are disabled unconditionally.
						_control.SetDisabled(0);
						_control.SetDisabled(2);
						_control.SetDisabled(3);
					});
					break;

				case AllowedBuildingType.All:
				case AllowedBuildingType.AllExceptBloodElevator:
					controls.AddLevel("basic_buy", "PL_0", _control =>
					{
						// AllExceptBloodElevator shares this case, and only this check excludes
						// it, so slot 0 stays disabled for that mode.
						if (BloodElevator.maxLevel == -1
						    || allowedBuildings == AllowedBuildingType.AllExceptBloodElevator
						    || BloodElevator.stopBuilding)
						{
							_control.SetDisabled(0);
						}
						else
							_control.SetAction(ControlType.UpgradeButton, 0, typeof(BloodElevator).Name, typeof(BloodElevator).Name, -80)
							.SetInfoTableContent("be_level1_buy", _info =>
							                     {
								_info.SetColumn("lives", 35f);
								_info.SetColumn("attack", DylConfigHelper.AddPercents(0, damageBonus + damageUpgrade));
							});

						if (ShootingBuilding.maxLevel == -1
							|| ShootingBuilding.stopBuilding)
						{
							_control.SetDisabled(1);
						}
						else
							_control.SetAction(ControlType.UpgradeButton, 1, typeof(ShootingBuilding).Name, typeof(ShootingBuilding).Name, -50)
							.SetInfoTableContent("sb_level1_buy", _info =>
							                     {
								_info.SetColumn("damage", DylConfigHelper.AddPercents(0.35f, damageBonus + damageUpgrade));
								_info.SetColumnWithSpeedUnits("shootrate", DylConfigHelper.AddPercents(0.4f, speedBonus));
							});

						if (VitamineBuilding.maxLevel == -1
							|| VitamineBuilding.stopBuilding)
						{
							_control.SetDisabled(2);
						}
						else
							_control.SetAction(ControlType.UpgradeButton, 2, typeof(VitamineBuilding).Name, typeof(VitamineBuilding).Name, -100)
							.SetInfoTableContent("vb_level1_buy", _info =>
							                     {
								// The description parameter combines all three local bonuses plus
								// the shared damageUpgrade.
								_info.SetColumnParam("description",
								                     DylConfigHelper.ToPercents(DylConfigHelper.AddPercents(0.05f, rangeBonus + (damageBonus + damageUpgrade) + speedBonus)));
							});

						if (ArtilleryBuilding.maxLevel == -1
							|| ArtilleryBuilding.stopBuilding)
						{
							_control.SetDisabled(3);
						}
						else
							_control.SetAction(ControlType.UpgradeButton, 3, typeof(ArtilleryBuilding).Name, typeof(ArtilleryBuilding).Name, -80)
							.SetInfoTableContent("ab_level1_buy", _info =>
							                     {
								_info.SetColumn("damage", DylConfigHelper.AddPercents(3, damageBonus + damageUpgrade));
								_info.SetColumnWithSpeedUnits("shootrate", DylConfigHelper.AddPercents(4.5f, speedBonus));
							});
					});
					break;
			}
			controls.SetLevelImmediately("basic_buy");
		}

		private void ScaleColliderByDPI()
		{
			var boxCollider = collider as BoxCollider;
			if (boxCollider == null)
				return;
			// The scale is clamped to 1..1.4. DPI.scale 2 grows a 1x1 box to 1.4x1.4, while 0.8
			// leaves it unchanged; z is never scaled.
			float delta = Mathf.Clamp(DPI.scale, 1, 1.4f);
			var size = boxCollider.size;
			size.x *= delta;
			size.y *= delta;
			boxCollider.size = size;
		}

		protected virtual void OnControlsHidden()
		{
			SetBuildingRadiusActive(false, null);
		}

		protected virtual void OnControlsShow()
		{
			sound.Play("SND_Show_Build_Building_Menu");
			ShowAboutInfoTable();
		}

		protected virtual void OnControlsShown()
		{
		}

		public virtual void OnClick(tk2dUIItem _item)
		{
			UpdateControls(_item);
		}

		protected virtual void OnAction(ControlContent _action)
		{
			if (_action == null)
				return;
			// Upgrade actions add up in totalCost, which salePrice is derived from.
			totalCost += _action.price;

            switch (_action.name)
            {
                case "OxygenBuilding":
                case "BloodElevator":
                case "ShootingBuilding":
                case "VitamineBuilding":
                case "ArtilleryBuilding":
                    // Buying a building replaces the accumulated total with the purchase price. It
                    // returns before forwarding because no building exists yet to receive the
                    // action.
                    totalCost = _action.price;
                    LoadBuilding(_action.name);
                    return;
                case "Sell":
                    // Selling rebuilds the buy menu, and the action still reaches the building
                    // below.
                    SetControls();
                    break;
                default:
                    break;
            }

			if (building != null)
                building.OnAction(_action);
		}

		protected virtual void OnHoverOver(ControlContent _action)
		{
			// Only enabled upgrade buttons show a radius preview. Hover out below skips the state
			// check, so the preview is hidden for any upgrade button.
			if (_action == null || _action.controlButton == null || _action.controlButton.type != ControlType.UpgradeButton ||
			    _action.controlButton.state != ControlButton.State.Enabled)
				return;
			if (building != null)
				building.OnHoverOver(_action);
			SetBuildingRadiusActive(true, _action.name);
		}

		protected virtual void OnHoverOut(ControlContent _action)
		{
			if (_action == null || _action.controlButton == null || _action.controlButton.type != ControlType.UpgradeButton)
				return;
			if (building != null)
				building.OnHoverOut(_action);
			SetBuildingRadiusActive(false, null);
		}

		private void SetBuildingRadiusActive(bool _active, string _buildingType)
		{
			if (buildingRadiusSprite == null)
				return;
			bool showSprite = false;
			if (_active)
			{
				// This fallback is used only for an unknown type, and then showSprite stays false,
				// so nothing is drawn.
				var range = new Vector2(0.36f, 0.27f);
				if (building == null)
				{
					switch (_buildingType)
					{
						case "BloodElevator":
							range = Global.Config.BloodElevator.Range.level1;
							showSprite = true;
							break;

						case "ShootingBuilding":
							range = Global.Config.ShootingBuilding.Range.level1;
							showSprite = true;
							break;

						case "VitamineBuilding":
							range = Global.Config.VitamineBuilding.Range.level1;
							showSprite = true;
							break;
						case "ArtilleryBuilding":
							range = Global.Config.ArtilleryBuilding.Range.level1;
							showSprite = true;
							break;
					}
					// For example, a config range of (0.4, 0.3) with rangeBonus 0.25 gives (0.5,
					// 0.375). An existing building's nextLevelRadius gets no bonus added here.
					range += range * rangeBonus;
				}
				else
				{
					range = building.nextLevelRadius;
					showSprite = true;
				}
				buildingRadiusSprite.localScale = Vector3.one * 0.079f;
				// The sprite scale is 0.87 of the range, so (0.5, 0.375) becomes about (0.435,
				// 0.326).
				buildingRadiusSprite.scale = range * 0.87f;
			}
			// The preview stays hidden while the menu is hiding or not fully shown.
			buildingRadiusSprite.SetActive(_active && showSprite && !controls.hiding && controls.shown);
		}

		protected virtual void DepthSort()
		{
			depthSort = new PlaceDepthSort();
			depthSort.Set(-0.2f, -30f);
			depthSort.Sort(position);
			AdjustParticlesDepth(buyBuildingParticleSystem);
			AdjustParticlesDepth(sellBuildingParticleSystem);
		}

		private void AdjustParticlesDepth(ParticleSystem _ps)
		{
			if (_ps == null || depthSort == null)
				return;
			var pos = _ps.transform.position;
			// Puts each particle system one z unit below the place's sorted depth.
			pos.z = depthSort.depth - 1;
			_ps.transform.position = pos;
		}

		private void LoadBuilding(string _prefabPath)
		{
			// Blocks a second load while one is pending. The flag also makes UpdateControls ignore
			// clicks until the callback clears it.
			if (loadingBuilding)
				return;
			loadingBuilding = true;
			controls.Hide();
			buildingsController.LoadBuilding(this, _prefabPath, platform.transform, _loadedBuilding =>
			{
				controls.building = _loadedBuilding;
				building = _loadedBuilding;
				// Bonuses are applied when the building fires OnLoaded, not at this point.
				building.OnLoaded = ApplyBonusesOnBuilding;
				loadingBuilding = false;
			});
		}

		private void TryToFindPrefabBuilding()
		{
			// Only direct children of the platform are checked. Each child with a Building is
			// registered, and the last one found stays as this place's building.
			platform.transform.Cast<Transform>().ForEach(_t =>
			{
				var tmp = _t.GetComponent<Building>();
				if (tmp != null)
				{
					buildingsController.AddBuilding(tmp);
					building = tmp;
					// A prebuilt building starts with its level 0 price as totalCost, so selling
					// it returns a share of that price.
					totalCost = building.PriceInLevel(0);
					building.controls = controls;
					building.placeController = this;
					controls.building = building;
					building.prebuilt = true;
					// The handler reads the building property when the event fires, so bonuses go
					// to whatever building the place holds at that moment.
					UpgradesController.GetInstance().OnUpgradesUsed += () => ApplyBonusesOnBuilding(building);
				}
			});
		}

		private void ApplyBonusesOnBuilding(Building _building)
		{
			if (_building == null)
				return;
			// Range and damage add the local bonus to the shared upgrade; speed uses only the
			// local bonus.
			if (rangeBonus > 0 || rangeUpgrade > 0)
				_building.AddUpgradeRadius(rangeBonus + rangeUpgrade);
			if ((damageBonus > 0 || damageUpgrade > 0))
				_building.AddUpgradeDamage(damageBonus + damageUpgrade);
			if (speedBonus > 0)
				_building.AddUpgradeSpeed(speedBonus);
		}

		public void SetAdrenalineGlowActive(bool _active)
		{
			if (adrenalineGlow == null)
				return;
			if (_active)
				adrenalineGlow.Show();
			else
				adrenalineGlow.Hide();
		}

		public void UpdateControls(tk2dUIItem _item)
		{
			// && binds tighter than ||, so the help check blocks only when help is in use and the
			// game is paused. Each other flag, and another place's menu being in use, blocks on
			// its own.
			if (placesManager.currUsedPlaceControls != null	|| (helpController != null
			    && helpController.beingUsed
			    && GameController.gamePaused
			    || loadingBuilding
			    || BonusController.GetInstance().bonusActive
			    || BloodElevator.footPrintActive
			    || ArtilleryBuilding.moveSwampActive))
				return;
			// With a building, clicks are ignored during a sale; an empty place opens its menu
			// only when the click hit its own object.
			if (building != null)
			{
				if (building.beingSold)
					return;
			}
			else if (_item.gameObject != gameObject)
				return;
			controls.UpdateControls();
		}
	}
}
