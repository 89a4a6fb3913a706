// Stand-in for the Unity engine's Rect (UnityEngine): a 2D rectangle from its corner, width and height, written from Unity's API.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Rect : IEquatable<Rect>
	{
		private float _xMin;
		private float _yMin;
		private float _width;
		private float _height;

		public Rect(float x, float y, float width, float height)
		{
			_xMin = x;
			_yMin = y;
			_width = width;
			_height = height;
		}

		public float y
		{
			get { return _yMin; }
			set { _yMin = value; }
		}

		public bool Equals(Rect other)
		{
			return _xMin.Equals(other._xMin) && _yMin.Equals(other._yMin) && _width.Equals(other._width) && _height.Equals(other._height);
		}

		public override bool Equals(object other)
		{
			return other is Rect && Equals((Rect)other);
		}

		public override int GetHashCode()
		{
			return _xMin.GetHashCode() ^ (_width.GetHashCode() << 2) ^ (_yMin.GetHashCode() >> 2) ^ (_height.GetHashCode() >> 1);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", _xMin, _yMin, _width, _height);
		}
	}
}
