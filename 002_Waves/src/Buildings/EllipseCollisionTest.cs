using UnityEngine;

namespace Buildings
{
	/// <summary>
	/// Whether a circle touches an axis-aligned ellipse, such as a building's range (half axes radius.x and radius.y).
	/// </summary>
	public class EllipseCollisionTest
	{
		/// <summary>
		/// The circle's radius widens the ellipse on both axes, so a circle that reaches over the edge counts.
		/// </summary>
		public bool CollideWithSphere(Vector2 _center, Vector2 _radius, Vector2 _sphereCenter, float _sphereRadius)
		{
			float rx = _radius.x + _sphereRadius;
			float ry = _radius.y + _sphereRadius;
			if (rx <= 0f || ry <= 0f)
				return false;
			var d = _sphereCenter - _center;
			return (d.x * d.x) / (rx * rx) + (d.y * d.y) / (ry * ry) <= 1f;
		}
	}
}
