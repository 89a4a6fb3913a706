namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The upgrades bought with pills: their prices and what each level gives. Level 0 is what a bonus has before
		/// any upgrade. Times are in seconds, radii in world units, percents are fractions (0.1 is 10 %).
		/// </summary>
		public static class Upgrades
		{
			public static class ElectricShock
			{
				public static class Price
				{
					public static int level1 = 2;
					public static int level2 = 3;
					public static int level3 = 4;
				}

				public static class Damage
				{
					public static float level0 = 10f;
					public static float level1 = 15f;
					public static float level2 = 20f;
					public static float level3 = 30f;
				}

				/// <summary>
				/// Level 1 takes level1_Percents off the recharge; levels 2 and 3 take it off their own time, unless a
				/// level set that time by hand (SetLevelManually), which then leaves the recharge as it was.
				/// </summary>
				public static class RechargingTime
				{
					public static float level0 = 30f;
					public static float level1_Percents = 0.2f;
					public static float level2 = 25f;
					public static bool level2_ManuallySet;
					public static float level3 = 20f;
					public static bool level3_ManuallySet;

					public static void SetLevelManually(int _level, float _value)
					{
						switch (_level)
						{
							case 0:
								level0 = _value;
								break;
							case 2:
								level2 = _value;
								level2_ManuallySet = true;
								break;
							case 3:
								level3 = _value;
								level3_ManuallySet = true;
								break;
						}
					}

					public static void ResetPropsUsingDefaultAttributes()
					{
						Restore(typeof(RechargingTime));
					}
				}
			}

			public static class Bomb
			{
				public static class Price
				{
					public static int level1 = 2;
					public static int level2 = 3;
					public static int level3 = 4;
				}

				public static class Damage
				{
					public static float level0 = 20f;
					public static float level1 = 30f;
					public static float level2 = 30f;
					public static float level3 = 30f;
				}

				public static class Radius
				{
					public static float level0 = 0.3f;
					public static float level1 = 0.3f;
					public static float level2 = 0.4f;
					public static float level3 = 0.4f;
				}

				public static class RechargingTime
				{
					public static float level0 = 25f;
					public static float level1 = 25f;
					public static float level2 = 25f;
					public static float level3 = 18f;

					public static void ResetPropsUsingDefaultAttributes()
					{
						Restore(typeof(RechargingTime));
					}
				}
			}

			/// <summary>
			/// One recharge for every level; a level gives a stronger boost (Percents) or a longer one (ActiveTime) to
			/// the buildings within radius of where the bonus is put.
			/// </summary>
			public static class Adrenaline
			{
				public static float rechargingTime = 30f;
				public static float radius = 0.4f;

				public static class Price
				{
					public static int level1 = 2;
					public static int level2 = 3;
					public static int level3 = 4;
				}

				public static class Percents
				{
					public static float level0 = 0.3f;
					public static float level1 = 0.4f;
					public static float level2 = 0.4f;
					public static float level3 = 0.5f;
				}

				public static class ActiveTime
				{
					public static float level0 = 10f;
					public static float level1 = 10f;
					public static float level2 = 15f;
					public static float level3 = 15f;
				}

				public static void ResetPropsUsingDefaultAttributes()
				{
					Restore(typeof(Adrenaline));
				}
			}

			public static class BuildingUpgrades
			{
				public static class Price
				{
					public static int level1 = 2;
					public static int levelA1 = 3;
					public static int levelA2 = 4;
					public static int levelB1 = 3;
					public static int levelB2 = 4;
				}
			}

			public static class Economic
			{
				public static class Price
				{
					public static int level1 = 2;
					public static int levelA1 = 3;
					public static int levelA2 = 4;
					public static int levelB1 = 3;
					public static int levelB2 = 4;
				}

				/// <summary>
				/// level1: oxygen given at the start of a level; FromUnits and FromBuildings: the part added to the
				/// oxygen that defeated enemies and oxygen buildings give.
				/// </summary>
				public static class Oxygen
				{
					public static float level1 = 50f;

					public static class FromUnits
					{
						public static float levelA1 = 0.1f;
						public static float levelA2 = 0.15f;
					}

					public static class FromBuildings
					{
						public static float levelB1 = 0.1f;
						public static float levelB2 = 0.15f;
					}
				}
			}

			/// <summary>
			/// The part of what a building cost that selling it gives back.
			/// </summary>
			public static class Refund
			{
				public static class Price
				{
					public static int level1 = 1;
					public static int level2 = 2;
					public static int level3 = 3;
				}

				public static class Percents
				{
					public static float level0 = 0.5f;
					public static float level1 = 0.6f;
					public static float level2 = 0.7f;
					public static float level3 = 0.8f;
				}
			}
		}
	}
}
