// Stand-in for the Unity engine's Ray (UnityEngine): an origin and a normalized direction, written from the game's calls and Unity's API.
using System.Globalization;

namespace UnityEngine
{
	public struct Ray
	{
		private Vector3 _origin;
		private Vector3 _direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			_origin = origin;
			_direction = direction.normalized;
		}

		public Vector3 origin
		{
			get { return _origin; }
			set { _origin = value; }
		}

		public Vector3 direction
		{
			get { return _direction; }
			set { _direction = value.normalized; }
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "Origin: {0}, Dir: {1}", _origin, _direction);
		}
	}
}
