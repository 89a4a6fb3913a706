/*
 * Declares enums only: AssistantSteps in namespace UI, and HelpType and HelpEvent in UI.Help.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UI {
	/// <summary>
	/// Values follow declaration order, so Welcome is 0 and UseBonusBomb is 3.
	/// </summary>
	public enum AssistantSteps{ Welcome, BuildBuildings, SpeedMultiplier,UseBonusBomb };
}

namespace UI.Help {

	public enum HelpType { Step, GameAssistant, WaitForNextStep }

	/// <summary>
	/// Members take sequential values from 0, so OnHelpStart is 3; inserting a member renumbers
	/// every member after it.
	/// </summary>
	public enum HelpEvent {
		OnUpgradesMenuShown,
		OnShopMenuShown,

		OnGameAssistantStepPassed,

		OnHelpStart,

		OnShownControls,
		OnHiddenControls,

		OnBoughtLockedPlatform,

		OnBoughtBuilding,
		OnUpgradedBuilding,
		OnSoldBuilding,
        OnClickedSpeedMultiplier,
        OnWaveLaunchStarted,

		OnClickedWaveIndicator,
		
		OnClickedBombBonus,
		OnSetBombOnPosition,

		OnClickedElectricShockBonus,

		OnClickedAdrenalineBonus,
		OnSetAdrenalineOnPosition,

		OnClickHUDShop,
		OnClickHUDShopIcon,

		OnClickUpgradesButton,
		OnClickUpgradeIcon,
		OnClickBuyableUpgradeIcon,
		OnClickNotBuyableUpgradeIcon,
		OnBoughtUpgradeInUpgradeMenu,

		OnClickShopIcon,
		OnBoughtShopItemInShop,
		OnClickShopButton,

		OnClickHeroesButton,
		OnHeroesMenuShown,
		OnHeroesPointsSplit,

		OnWaitForNextStep
	}
}
