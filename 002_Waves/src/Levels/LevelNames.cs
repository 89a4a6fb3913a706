/*
 * Holds level identifiers as string constants: each base level has a LevelConfig name plus _Medium
 * and _Hard variants formed by suffix, and allLevelIDs lists level IDs with a Level_ prefix
 * instead. Because they are compile-time constants, every use is fixed when the code is built.
 */
using UnityEngine;

namespace Levels
{
	public static class LevelNames
	{
		/// <summary>
		/// Difficulty variants append _Medium or _Hard to the base name, for example
		/// LevelConfig_1_Mouth becomes LevelConfig_1_Mouth_Hard; the base name carries no
		/// difficulty suffix.
		/// </summary>
		public const string level1        = "LevelConfig_1_Mouth";
		public const string level1_Medium = "LevelConfig_1_Mouth_Medium";
		public const string level1_Hard   = "LevelConfig_1_Mouth_Hard";

		public const string level2        = "LevelConfig_2_Larynx";
		public const string level2_Medium = "LevelConfig_2_Larynx_Medium";
		public const string level2_Hard   = "LevelConfig_2_Larynx_Hard";

		public const string level3        = "LevelConfig_3_Lung";
		public const string level3_Medium = "LevelConfig_3_Lung_Medium";
		public const string level3_Hard   = "LevelConfig_3_Lung_Hard";

		public const string level4        = "LevelConfig_4_Stomach";
		public const string level4_Medium = "LevelConfig_4_Stomach_Medium";
		public const string level4_Hard   = "LevelConfig_4_Stomach_Hard";

		/// <summary>
		/// LevelController compares wc.name with string literals equal to this value and to the
		/// base names of levels 7, 10, 13, 14 and 15, not with these constants, so renaming a
		/// constant here leaves those checks unchanged.
		/// </summary>
		public const string level5        = "LevelConfig_5_Kidney";
		public const string level5_Medium = "LevelConfig_5_Kidney_Medium";
		public const string level5_Hard   = "LevelConfig_5_Kidney_Hard";

		/// <summary>
		/// 5a and 5b sit between levels 5 and 6 and follow the same three-name pattern.
		/// </summary>
		public const string level5a       = "LevelConfig_5a_Leg";
		public const string level5a_Medium= "LevelConfig_5a_Leg_Medium";
		public const string level5a_Hard  = "LevelConfig_5a_Leg_Hard";

		public const string level5b       = "LevelConfig_5b_Bladder";
		public const string level5b_Medium= "LevelConfig_5b_Bladder_Medium";
		public const string level5b_Hard  = "LevelConfig_5b_Bladder_Hard";

		public const string level6        = "LevelConfig_6_SmallIntestine";
		public const string level6_Medium = "LevelConfig_6_SmallIntestine_Medium";
		public const string level6_Hard   = "LevelConfig_6_SmallIntestine_Hard";

		public const string level7        = "LevelConfig_7_Appendix";
		public const string level7_Medium = "LevelConfig_7_Appendix_Medium";
		public const string level7_Hard   = "LevelConfig_7_Appendix_Hard";

		public const string level8        = "LevelConfig_8_LargeIntestine";
		public const string level8_Medium = "LevelConfig_8_LargeIntestine_Medium";
		public const string level8_Hard   = "LevelConfig_8_LargeIntestine_Hard";

		public const string level9        = "LevelConfig_9_Pancreas";
		public const string level9_Medium = "LevelConfig_9_Pancreas_Medium";
		public const string level9_Hard   = "LevelConfig_9_Pancreas_Hard";

		public const string level10        = "LevelConfig_10_GallBladder";
		public const string level10_Medium = "LevelConfig_10_GallBladder_Medium";
		public const string level10_Hard   = "LevelConfig_10_GallBladder_Hard";

        public const string level11        = "LevelConfig_11_Liver";
        public const string level11_Medium = "LevelConfig_11_Liver_Medium";
        public const string level11_Hard   = "LevelConfig_11_Liver_Hard";

		public const string level12        = "LevelConfig_12_LeftLung";
		public const string level12_Medium = "LevelConfig_12_LeftLung_Medium";
		public const string level12_Hard   = "LevelConfig_12_LeftLung_Hard";

		public const string level13        = "LevelConfig_13_Aorta";
		public const string level13_Medium = "LevelConfig_13_Aorta_Medium";
		public const string level13_Hard   = "LevelConfig_13_Aorta_Hard";

		/// <summary>
		/// When this base config is won on a level that is not medium or hard, LevelController sets
		/// UIThx.shouldLoad.
		/// </summary>
		public const string level14        = "LevelConfig_14_Heart";
		public const string level14_Medium = "LevelConfig_14_Heart_Medium";
		public const string level14_Hard   = "LevelConfig_14_Heart_Hard";

        /// <summary>
        /// The Brain base name is the one LevelController tests before granting the all-levels
        /// achievement.
        /// </summary>
        public const string level15        = "LevelConfig_15_Brain";
        public const string level15_Medium = "LevelConfig_15_Brain_Medium";
        public const string level15_Hard   = "LevelConfig_15_Brain_Hard";

		public const string level16        = "LevelConfig_16_Thigh";
		public const string level16_Medium = "LevelConfig_16_Thigh_Medium";
		public const string level16_Hard   = "LevelConfig_16_Thigh_Hard";

		/// <summary>
		/// These use the Level_ prefix, not LevelConfig_, so none of them equals a constant above;
		/// the 17 entries run from Mouth to Brain in level order, with 5a and 5b after Kidney, and
		/// carry no difficulty variants.
		/// </summary>
		public static string[] allLevelIDs  = 
		{
			"Level_1_Mouth",
			"Level_2_Larynx",
			"Level_3_Lung",
			"Level_4_Stomach",
			"Level_5_Kidney",
			"Level_5a_Leg",
			"Level_5b_Bladder",
			"Level_6_SmallIntestine",
			"Level_7_Appendix",
			"Level_8_LargeIntestine",
			"Level_9_Pancreas",
			"Level_10_GallBladder",
            "Level_11_Liver",
			"Level_12_LeftLung",
			"Level_13_Aorta",
			"Level_14_Heart",
			"Level_15_Brain",
		};
	}
}
