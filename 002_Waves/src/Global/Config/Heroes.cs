namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The points a hero must have earned in all to finish a level: 100 for level 1, 300 for level 2, 600 for level 3.
		/// </summary>
		public static float GetNextEarnedPoints(int _level)
		{
			return _level < 1 ? 0f : 50f * _level * (_level + 1);
		}

		/// <summary>
		/// The part of the current level already earned, from 0 to 1 (1 or more means the next level is reached).
		/// </summary>
		private static float GetLevelProgress(int _level, float _earnedPoints, float _totalEarnedPoints)
		{
			float levelStart = GetNextEarnedPoints(_level - 1);
			return (_earnedPoints - levelStart) / (_totalEarnedPoints - levelStart);
		}

		/// <summary>
		/// The heroes' numbers, on the scale of the germs' (Units): lives, attack (per hit, a hit a second), defense (the
		/// part of a hit kept off), speed (world units a second), respawnRate (seconds from death to the next spawn),
		/// healingPower (lives healed each tenth of a second while standing); and the level, the points earned in all
		/// and the points that finish the level (HeroesController keeps the level and points in the saved progress).
		/// </summary>
		public static class Heroes
		{
			public static class BloodplateGeneral
			{
				public static float lives = 200f;
				public static float attack = 6f;
				public static float defense = 0.3f;
				public static float speed = 0.25f;
				public static float respawnRate = 10f;
				public static float healingPower = 0.5f;
				public static int level = 1;
				public static float earnedPoints = 0f;
				public static float totalEarnedPoints = GetNextEarnedPoints(1);
				public static float levelProgress { get { return GetLevelProgress(level, earnedPoints, totalEarnedPoints); } }
			}

			public static class Hovercraft
			{
				public static float lives = 120f;
				public static float attack = 6f;
				public static float defense = 0.1f;
				public static float speed = 0.45f;
				public static float respawnRate = 8f;
				public static float healingPower = 0.3f;
				public static int level = 1;
				public static float earnedPoints = 0f;
				public static float totalEarnedPoints = GetNextEarnedPoints(1);
				public static float levelProgress { get { return GetLevelProgress(level, earnedPoints, totalEarnedPoints); } }
			}

			public static class Hulk
			{
				public static float lives = 250f;
				public static float attack = 8f;
				public static float defense = 0.2f;
				public static float speed = 0.25f;
				public static float respawnRate = 12f;
				public static float healingPower = 0.3f;
				public static int level = 1;
				public static float earnedPoints = 0f;
				public static float totalEarnedPoints = GetNextEarnedPoints(1);
				public static float levelProgress { get { return GetLevelProgress(level, earnedPoints, totalEarnedPoints); } }
			}

			public static class Lumberjack
			{
				public static float lives = 150f;
				public static float attack = 10f;
				public static float defense = 0.1f;
				public static float speed = 0.3f;
				public static float respawnRate = 10f;
				public static float healingPower = 0.3f;
				public static int level = 1;
				public static float earnedPoints = 0f;
				public static float totalEarnedPoints = GetNextEarnedPoints(1);
				public static float levelProgress { get { return GetLevelProgress(level, earnedPoints, totalEarnedPoints); } }
			}

			public static class Nanobot
			{
				public static float lives = 100f;
				public static float attack = 7f;
				public static float defense = 0.1f;
				public static float speed = 0.35f;
				public static float respawnRate = 10f;
				public static float healingPower = 0.3f;
				public static int level = 1;
				public static float earnedPoints = 0f;
				public static float totalEarnedPoints = GetNextEarnedPoints(1);
				public static float levelProgress { get { return GetLevelProgress(level, earnedPoints, totalEarnedPoints); } }
			}
		}
	}
}
