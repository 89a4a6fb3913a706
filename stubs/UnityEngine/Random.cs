// Stand-in for the Unity engine's Random (UnityEngine): one seeded System.Random behind Unity's static calls.
namespace UnityEngine
{
	public static class Random
	{
		private static System.Random _random = new System.Random(0);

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
	}
}
