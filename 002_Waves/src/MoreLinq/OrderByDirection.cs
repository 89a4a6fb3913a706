using UnityEngine;
namespace MoreLinq {
	///<summary>Enumeration that describes which direction the sorting will take.</summary>
	public enum OrderByDirection {		
		/// <summary>
		/// Ascending is 0, so it is the default value of an unset OrderByDirection.
		/// </summary>
		Ascending,
		Descending
	};
}
