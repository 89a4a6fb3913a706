using UnityEngine;

namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The shooting building at its base level (level1) and after its upgrade A or B: range, damage of a shot, seconds
		/// between shots, and the upgrades' prices (negative: what the player pays).
		/// </summary>
		public static class ShootingBuilding
		{
			public static class Range
			{
				public static Vector2 level1 = new Vector2(0.45f, 0.34f);
				public static Vector2 levelA = new Vector2(0.5f, 0.38f);
				public static Vector2 levelB = new Vector2(0.55f, 0.41f);
			}

			public static class Damage
			{
				public static float level1 = 0.35f;
				public static float levelA = 0.6f;
				public static float levelB = 1.5f;
			}

			public static class ShootRate
			{
				public static float level1 = 0.4f;
				public static float levelA = 0.4f;
				public static float levelB = 1f;
			}

			public static class Price
			{
				public static int levelA = -100;
				public static int levelB = -120;
			}
		}
	}
}
