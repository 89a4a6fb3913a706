/*
 * Computes a depth for a place from its screen-space height: y from -1 to 1 maps to a factor from
 * 1 to 0 across the layer range, and the place's own z wins when it lies farther from zero.
 */
using UnityEngine;

namespace Buildings
{
	public class PlaceDepthSort : DepthSortBase
	{
		public override void Sort(Vector3 _position)
		{
			if (Camera.main == null)
				return;
			var ownDepth = _position.z;
			// For example, position.y 0 gives 0.5, so depth is layerStart plus half of layerRange;
			// y -1 gives the full range.
			float y = (1f - (_position.y + 1f) * 0.5f);
			depth = layerStart + layerRange * y;
			// Keeps whichever value has the larger magnitude.
			if (Mathf.Abs(depth) < Mathf.Abs(ownDepth))
				depth = ownDepth;
		}
	}
}
