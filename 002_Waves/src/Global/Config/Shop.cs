namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// What the items bought in the shop give when used in a level.
		/// </summary>
		public static class Shop
		{
			public static class Health
			{
				public static int addition = 5;
			}

			public static class Oxygen
			{
				public static int addition = 150;
			}

			/// <summary>
			/// The golem's stats, and how long it stays on the field.
			/// </summary>
			public static class Golem
			{
				public static float lives = 500f;
				public static float attack = 15f;
				public static float defense = 0.5f;
				public static float speed = 0.4f;
				public static float activeTime = 30f;
			}
		}
	}
}
