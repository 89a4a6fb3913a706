using System;
using Game.UI;
using Settings;
using UI;
using UI.Common;
using UI.Windows;
using UnityEngine;
using Object = UnityEngine.Object;
using Windows.Common;
using Common.Rewards;

namespace Waves {
	/// <summary>
	/// Numbered like Navigation.PathVisiblity, with Visible as 0 and Hidden as 1. It is still a
	/// separate type that needs a cast to convert.
	/// </summary>
	public enum PathVisibility { Visible, Hidden }
}
