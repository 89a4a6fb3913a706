using UnityEngine;

namespace MelleNex.Mathf
{
	public static class Vector2Fast
	{
		/// <summary>
		/// The squared distance: enough to compare distances, without the square root.
		/// </summary>
		public static float DistanceSqr(Vector2 _a, Vector2 _b)
		{
			var d = _a - _b;
			return d.x * d.x + d.y * d.y;
		}
	}
}
