using UnityEngine;

namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The artillery's range at each level (A: the cannon, B: the swamp), how far ahead of a walking enemy its shells
		/// aim, and the swamp's size.
		/// </summary>
		public static class ArtilleryBuilding
		{
			/// <summary>
			/// The largest step of an enemy (per physics step, on x and on y) that a shell leads its aim by.
			/// </summary>
			public static Vector2 predictionVelocityClamp = new Vector2(0.01f, 0.01f);

			public static Vector2 swampSize = new Vector2(0.3f, 0.1f);

			public static class Range
			{
				public static Vector2 level1 = new Vector2(0.6f, 0.45f);
				public static Vector2 levelA1 = new Vector2(0.65f, 0.49f);
				public static Vector2 levelA2 = new Vector2(0.7f, 0.52f);
				public static Vector2 levelA3 = new Vector2(0.8f, 0.6f);
				public static Vector2 levelA4 = new Vector2(0.8f, 0.6f);
				public static Vector2 levelB1 = new Vector2(0.5f, 0.37f);
				public static Vector2 levelB2 = new Vector2(0.55f, 0.41f);
				public static Vector2 levelB3 = new Vector2(0.6f, 0.45f);
				public static Vector2 levelB4 = new Vector2(0.6f, 0.45f);
			}
		}
	}
}
