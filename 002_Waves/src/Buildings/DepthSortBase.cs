using UnityEngine;

namespace Buildings
{
	/// <summary>
	/// Draw depth by height on screen, so that lower objects are drawn in front: layerStart at the top of the screen
	/// (y 1), layerStart + layerRange at the bottom (y -1).
	/// </summary>
	public class DepthSortBase
	{
		public float layerStart;
		public float layerRange;

		public float depth { get; set; }

		public void Set(float _layerStart, float _layerRange)
		{
			layerStart = _layerStart;
			layerRange = _layerRange;
		}

		public virtual void Sort(Vector3 _position)
		{
			depth = layerStart + layerRange * (1f - (_position.y + 1f) * 0.5f);
		}
	}
}
