/*
 * Declares a two-value enum: VisibleAll is 0 and Invisible is 1.
 */
using UnityEngine;

namespace NewUnits {
	public enum Visibility {
		VisibleAll,
		Invisible
	}
}
