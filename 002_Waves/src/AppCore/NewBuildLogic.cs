/*
 * Exposes each building type's level cap under a BuildData path. Every maxLevel here reads and
 * writes that building class's own static field, so there is one shared value, not a copy.
 */
namespace AppCore
{
	/// <summary>
	/// The buildings' caps under another name: BuildData.Buildings.&lt;Type&gt;.maxLevel is Buildings.&lt;Type&gt;.maxLevel.
	/// </summary>
	public static class NewBuildLogic
	{
		public static class BuildData
		{
			/// <summary>
			/// Inside this class the bare name Buildings means this nested class, so the properties
			/// reach the building classes through global::.
			/// </summary>
			public static class Buildings
			{
				public static class OxygenBuilding
				{
					public static int maxLevel { get { return global::Buildings.OxygenBuilding.maxLevel; } set { global::Buildings.OxygenBuilding.maxLevel = value; } }
				}

				public static class BloodElevator
				{
					/// <summary>
					/// A value set here reaches only blood elevators whose Start runs afterwards,
					/// because Start copies maxLevel into maxLevelInternal.
					/// </summary>
					public static int maxLevel { get { return global::Buildings.BloodElevator.maxLevel; } set { global::Buildings.BloodElevator.maxLevel = value; } }
				}

				public static class ShootingBuilding
				{
					public static int maxLevel { get { return global::Buildings.ShootingBuilding.maxLevel; } set { global::Buildings.ShootingBuilding.maxLevel = value; } }
				}

				public static class VitamineBuilding
				{
					public static int maxLevel { get { return global::Buildings.VitamineBuilding.maxLevel; } set { global::Buildings.VitamineBuilding.maxLevel = value; } }
				}

				public static class ArtilleryBuilding
				{
					public static int maxLevel { get { return global::Buildings.ArtilleryBuilding.maxLevel; } set { global::Buildings.ArtilleryBuilding.maxLevel = value; } }
				}
			}
		}
	}
}
