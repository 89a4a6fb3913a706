using System;
using Game.UI;
using UI;
using UnityEngine;
using Object = UnityEngine.Object;

using Settings;
using Level;
using Extensions;
using Game;
using Controllers;
using Builders;
using Game.Enhancements;
using Statistics;
using Game.Events;
using Analytics;
using Scripts.Game.Events;
using Libs.Artifacts.Beam.Scripts;
using Libs.Artifacts.GravitationalField;
using Game.Platforms;
using Game.Level;
using Services.DependencyInjection;
using Game.Enhancements.HeroesLegacy;
using Common.Heroes;
using Common.Builders;
using UI.Common;
using Common;
using UI.Windows;
using UI.Help;
using Analytics.Events;
using Apps.Tower_Defense;
using Wallet;
using Reports;

namespace UI {
	/// <summary>
	/// None is 0, so a field of this type that is never assigned reads as None rather than
	/// Disabled.
	/// </summary>
	public enum UpgradeButton {
		None, 
		Disabled, 
		Buy, 
		Sell
	}
}
