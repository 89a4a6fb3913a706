/*
 * Declares Visible and Hidden in namespace Waves, separate from Navigation.PathVisiblity.
 */
using System;
using UI;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Waves {
	public enum PathVisibility { Visible, Hidden }
}
