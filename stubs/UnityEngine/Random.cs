// Stand-in for the Unity engine's Random (UnityEngine): one seeded System.Random behind Unity's static calls.
using System;

namespace UnityEngine
{
	public static class Random
	{
		private static int _seed;
		private static System.Random _random = new System.Random(0);

		public static int seed
		{
			get { return _seed; }
			set { InitState(value); }
		}

		public static void InitState(int seed)
		{
			_seed = seed;
			_random = new System.Random(seed);
		}

		public static float value
		{
			get { return _random.Next(0, 16777217) / 16777216f; }
		}

		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		public static int Range(int min, int max)
		{
			if (min < max)
			{
				return _random.Next(min, max);
			}
			if (min > max)
			{
				return max + 1 + _random.Next(0, min - max);
			}
			return min;
		}

		public static Vector2 insideUnitCircle
		{
			get
			{
				float angle = (float)(_random.NextDouble() * 2.0 * Math.PI);
				float radius = (float)Math.Sqrt(value);
				return new Vector2((float)Math.Cos(angle) * radius, (float)Math.Sin(angle) * radius);
			}
		}

		public static Vector3 onUnitSphere
		{
			get
			{
				float z = Range(-1f, 1f);
				float angle = (float)(_random.NextDouble() * 2.0 * Math.PI);
				float r = (float)Math.Sqrt(1f - z * z);
				return new Vector3((float)Math.Cos(angle) * r, (float)Math.Sin(angle) * r, z);
			}
		}

		public static Vector3 insideUnitSphere
		{
			get { return onUnitSphere * (float)Math.Pow(value, 1.0 / 3.0); }
		}

		public static Quaternion rotation
		{
			get { return rotationUniform; }
		}

		public static Quaternion rotationUniform
		{
			get
			{
				double u1 = _random.NextDouble();
				double u2 = _random.NextDouble() * 2.0 * Math.PI;
				double u3 = _random.NextDouble() * 2.0 * Math.PI;
				double a = Math.Sqrt(1.0 - u1);
				double b = Math.Sqrt(u1);
				return new Quaternion((float)(a * Math.Sin(u2)), (float)(a * Math.Cos(u2)), (float)(b * Math.Sin(u3)), (float)(b * Math.Cos(u3)));
			}
		}
	}
}
