using UnityEngine;

namespace Buildings.Artillery
{
	/// <summary>
	/// Overlap tests of oriented rectangles (the swamp and the units walking through it).
	/// </summary>
	public class OBBTest
	{
		/// <summary>
		/// A rectangle turned by an angle: its centre and its half widths along its own axes.
		/// </summary>
		public class OBB
		{
			private Vector2 _axisX;
			private Vector2 _axisY;

			public OBB(Vector2 _origin, float _angleRad, Vector2 _halfWidths)
			{
				Origin = _origin;
				HalfWidths = _halfWidths;
				_axisX = new Vector2(Mathf.Cos(_angleRad), Mathf.Sin(_angleRad));
				_axisY = new Vector2(-_axisX.y, _axisX.x);
			}

			public Vector2 Origin { get; set; }
			public Vector2 HalfWidths { get; set; }

			/// <summary>
			/// The rectangles overlap unless one of their four edge directions separates them.
			/// </summary>
			public bool Intersects(OBB _other)
			{
				var d = _other.Origin - Origin;
				foreach (var axis in new[] { _axisX, _axisY, _other._axisX, _other._axisY })
				{
					if (Mathf.Abs(Vector2.Dot(d, axis)) > Extent(axis) + _other.Extent(axis))
						return false;
				}
				return true;
			}

			private float Extent(Vector2 _axis)
			{
				return HalfWidths.x * Mathf.Abs(Vector2.Dot(_axisX, _axis)) + HalfWidths.y * Mathf.Abs(Vector2.Dot(_axisY, _axis));
			}
		}
	}
}
