using UnityEngine;

namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The vitamine building: its range (at level 1 and once upgraded), the bonus fractions it gives the buildings in
		/// it (each of range, damage and speed at level 1; the one its upgrade A, B or C raises), and the upgrades' price
		/// (negative: what the player pays).
		/// </summary>
		public static class VitamineBuilding
		{
			public static class Range
			{
				public static Vector2 level1 = new Vector2(0.5f, 0.38f);
				public static Vector2 upgrade = new Vector2(0.65f, 0.49f);
			}

			public static class Bonus
			{
				public static float level1 = 0.05f;
				public static float upgrade = 0.15f;
			}

			public static class Price
			{
				public static int upgrade = -120;
			}
		}
	}
}
