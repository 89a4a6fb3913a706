/*
 * Declares a four-value enum in namespace UI: None, Disabled, Buy and Sell.
 */
using System;
using UI;
using UnityEngine;
using Object = UnityEngine.Object;

using Game;
using UI.Help;

namespace UI {
	public enum UpgradeButton {
		None, 
		Disabled, 
		Buy, 
		Sell
	}
}
