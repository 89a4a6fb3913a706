using UnityEngine;
namespace Navigation {
	/// <summary>
	/// Path visiblity.
	/// </summary>
	public enum PathVisiblity {
		/// <summary>
		/// Visible is 0 and therefore the default. This type does not convert implicitly to
		/// NewUnits.Visibility or Waves.PathVisibility.
		/// </summary>
		Visible,
		Invisible
	}
}
