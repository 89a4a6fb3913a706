/*
 * Each germ type's tuning sits in its own nested static class of public static fields, and no
 * methods live here, so these numbers take effect only through code that reads them by path, such
 * as Config.Units.Cold.speed. None of the fields is const or readonly, so any code can overwrite
 * one at run time, and the new value then holds for every later read in the session. Regular
 * germs, their _Pro variants and the three bosses are tuned side by side. Lives, speed and oxygen
 * together set how long a type survives, how quickly it crosses the path and what a kill earns.
 */
namespace Global
{
	public static partial class Config
	{
		/// <summary>
		/// The germs' numbers: lives, attack (per hit, a hit a second), defense (the part of a unit's hit kept off), speed
		/// (world units a second), the oxygen paid for a kill, the player's lives taken at the path's end (livesAttack) and
		/// how far a teleport throws them back (teleportWeight, times the range). Hiding germs are seen for rehideTime and
		/// hidden for hiddenTime seconds in turn.
		/// </summary>
		public static class Units
		{
			/// <summary>
			/// Oxygen per point of lives is 8 / 40 = 0.2 here. Angina_Pro doubles lives to 80 but
			/// raises oxygen only to 12, so it pays 0.15 per point.
			/// </summary>
			public static class Angina
			{
				public static float lives = 40f;
				public static float attack = 3f;
				public static float defense = 0.1f;
				public static float speed = 0.15f;
				public static float oxygenAddition = 8f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class Angina_Pro
			{
				public static float lives = 80f;
				public static float attack = 5f;
				public static float defense = 0.2f;
				public static float speed = 0.15f;
				public static float oxygenAddition = 12f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			/// <summary>
			/// Cold and Cold_Pro share speed 0.2, so the _Pro variant only survives longer (60
			/// lives against 30) and reaches the path's end no sooner.
			/// </summary>
			public static class Cold
			{
				public static float lives = 30f;
				public static float attack = 2f;
				public static float defense = 0f;
				public static float speed = 0.2f;
				public static float oxygenAddition = 6f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class Cold_Pro
			{
				public static float lives = 60f;
				public static float attack = 4f;
				public static float defense = 0.1f;
				public static float speed = 0.2f;
				public static float oxygenAddition = 10f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			/// <summary>
			/// At speed 0.25 a FluSmall covers one world unit in 4 seconds, while a boss at 0.05
			/// needs 20 seconds for the same stretch.
			/// </summary>
			public static class FluSmall
			{
				public static float lives = 15f;
				public static float attack = 1f;
				public static float defense = 0f;
				public static float speed = 0.25f;
				public static float oxygenAddition = 4f;
				public static float teleportWeight = 1f;
			}

			/// <summary>
			/// A teleportWeight of 0.5 throws a Tuberculosis back half as far as a germ with 1: a
			/// teleport range of 0.6 moves it 0.3.
			/// </summary>
			public static class Tuberculosis
			{
				public static float lives = 120f;
				public static float attack = 6f;
				public static float defense = 0.3f;
				public static float speed = 0.1f;
				public static float oxygenAddition = 18f;
				public static int livesAttack = 2;
				public static float teleportWeight = 0.5f;
			}

			public static class Nicotine
			{
				public static float lives = 50f;
				public static float attack = 3f;
				public static float defense = 0.1f;
				public static float speed = 0.15f;
				public static float oxygenAddition = 10f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
				/// <summary>
				/// With rehideTime 4 and hiddenTime 8, one cycle takes 12 seconds, and the germ can
				/// be seen for 4 of them, a third of the time.
				/// </summary>
				public static float rehideTime = 4f;
				public static float hiddenTime = 8f;
			}

			public static class Nicotine_Pro
			{
				public static float lives = 90f;
				public static float attack = 5f;
				public static float defense = 0.2f;
				public static float speed = 0.15f;
				public static float oxygenAddition = 15f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
				/// <summary>
				/// Nicotine_Pro stays in sight for the same 4 seconds but hides for 10, so it is
				/// visible 4 of every 14 seconds, about 29 %.
				/// </summary>
				public static float rehideTime = 4f;
				public static float hiddenTime = 10f;
			}

			public static class AlcoholB
			{
				public static float lives = 70f;
				public static float attack = 4f;
				public static float defense = 0.2f;
				public static float speed = 0.18f;
				public static float oxygenAddition = 12f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			/// <summary>
			/// DunaWorm's speed of 0.08 is under a third of FluSmall's 0.25, and its lives of 150
			/// with defense 0.3 put it among the slow, tough types that take 2 of the player's
			/// lives.
			/// </summary>
			public static class DunaWorm
			{
				public static float lives = 150f;
				public static float attack = 6f;
				public static float defense = 0.3f;
				public static float speed = 0.08f;
				public static float oxygenAddition = 20f;
				public static int livesAttack = 2;
				public static float teleportWeight = 0.5f;
			}

			public static class H1N1
			{
				public static float lives = 100f;
				public static float attack = 5f;
				public static float defense = 0.2f;
				public static float speed = 0.2f;
				public static float oxygenAddition = 16f;
				public static int livesAttack = 2;
				public static float teleportWeight = 1f;
			}

			public static class Volt
			{
				public static float lives = 90f;
				public static float attack = 4f;
				public static float defense = 0.2f;
				public static float speed = 0.22f;
				public static float oxygenAddition = 15f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class Flu
			{
				public static float lives = 45f;
				public static float attack = 3f;
				public static float defense = 0.1f;
				public static float speed = 0.18f;
				public static float oxygenAddition = 9f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			/// <summary>
			/// The three alcohol types rise in step: Alcohol, AlcoholA and AlcoholB have lives 50,
			/// 60 and 70 and defense 0.1, 0.15 and 0.2, with speeds kept between 0.16 and 0.18.
			/// </summary>
			public static class Alcohol
			{
				public static float lives = 50f;
				public static float attack = 3f;
				public static float defense = 0.1f;
				public static float speed = 0.16f;
				public static float oxygenAddition = 9f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class AlcoholA
			{
				public static float lives = 60f;
				public static float attack = 4f;
				public static float defense = 0.15f;
				public static float speed = 0.17f;
				public static float oxygenAddition = 10f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class Cholesterol
			{
				public static float lives = 110f;
				public static float attack = 4f;
				public static float defense = 0.3f;
				public static float speed = 0.1f;
				public static float oxygenAddition = 16f;
				public static int livesAttack = 2;
				public static float teleportWeight = 0.5f;
			}

			/// <summary>
			/// DunaWorm_Pro keeps DunaWorm's speed of 0.08 and livesAttack of 2 but raises lives
			/// from 150 to 250 and defense from 0.3 to 0.4.
			/// </summary>
			public static class DunaWorm_Pro
			{
				public static float lives = 250f;
				public static float attack = 8f;
				public static float defense = 0.4f;
				public static float speed = 0.08f;
				public static float oxygenAddition = 28f;
				public static int livesAttack = 2;
				public static float teleportWeight = 0.5f;
			}

			public static class Pneumococcus
			{
				public static float lives = 80f;
				public static float attack = 4f;
				public static float defense = 0.2f;
				public static float speed = 0.17f;
				public static float oxygenAddition = 13f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class Rabies_Mini
			{
				public static float lives = 35f;
				public static float attack = 2f;
				public static float defense = 0f;
				public static float speed = 0.28f;
				public static float oxygenAddition = 6f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			public static class Smallpox
			{
				public static float lives = 100f;
				public static float attack = 5f;
				public static float defense = 0.2f;
				public static float speed = 0.15f;
				public static float oxygenAddition = 16f;
				public static int livesAttack = 1;
				public static float teleportWeight = 1f;
			}

			/// <summary>
			/// Rocky's teleportWeight of 0.3 is the lowest among the non-boss types, whose other
			/// values are 1 and 0.5, and its defense of 0.5 matches RockyBoss and TetanusBoss.
			/// </summary>
			public static class Rocky
			{
				public static float lives = 200f;
				public static float attack = 6f;
				public static float defense = 0.5f;
				public static float speed = 0.07f;
				public static float oxygenAddition = 22f;
				public static int livesAttack = 2;
				public static float teleportWeight = 0.3f;
			}

			/// <summary>
			/// Each boss costs the player 10 lives at the path's end, against 1 or 2 for every
			/// other type that has a livesAttack. RockyBoss pays 150 / 2000 = 0.075 oxygen per
			/// point of lives.
			/// </summary>
			public static class RockyBoss
			{
				public static float lives = 2000f;
				public static float attack = 20f;
				public static float defense = 0.5f;
				public static float speed = 0.05f;
				public static float oxygenAddition = 150f;
				public static int livesAttack = 10;
				public static float teleportWeight = 0.2f;
			}

			public static class CancerBoss
			{
				public static float lives = 3000f;
				public static float attack = 25f;
				public static float defense = 0.4f;
				public static float speed = 0.05f;
				public static float oxygenAddition = 200f;
				public static int livesAttack = 10;
				public static float teleportWeight = 0.2f;
			}

			/// <summary>
			/// TetanusBoss has the most lives here, 4000. At speed 0.06 it takes about 16.7 seconds
			/// per world unit, a little quicker than the other two bosses at 0.05.
			/// </summary>
			public static class TetanusBoss
			{
				public static float lives = 4000f;
				public static float attack = 30f;
				public static float defense = 0.5f;
				public static float speed = 0.06f;
				public static float oxygenAddition = 250f;
				public static int livesAttack = 10;
				public static float teleportWeight = 0.2f;
			}
		}
	}
}
