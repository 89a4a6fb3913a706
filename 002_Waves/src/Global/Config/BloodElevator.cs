using UnityEngine;

namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The blood elevator at its levels 1 to 3: range, the damage and slowdown (a fraction) of its ray, how long the
		/// slowdown lasts, seconds between rays, and the upgrades' prices (negative: what the player pays).
		/// </summary>
		public static class BloodElevator
		{
			public static float slowdownTime = 2f;
			public static float attackRate = 1.5f;

			public static class Range
			{
				public static Vector2 level1 = new Vector2(0.4f, 0.3f);
				public static Vector2 level2 = new Vector2(0.45f, 0.34f);
				public static Vector2 level3 = new Vector2(0.5f, 0.38f);
			}

			public static class Damage
			{
				public static float level1 = 0f;
				public static float level2 = 0.5f;
				public static float level3 = 1f;
			}

			public static class Slowdown
			{
				public static float level1 = 0.3f;
				public static float level2 = 0.4f;
				public static float level3 = 0.5f;
			}

			public static class Price
			{
				public static int level2 = -100;
				public static int level3 = -150;
			}
		}
	}
}
