/*
 * Builds one level's setup in two overrides of WaveConfig: SetupLevel sets player values, building
 * upgrade caps, a unit tuning value, diamonds, scores, restrictions and layout, and SetupWaves
 * builds the enemy schedule. SetupWaves reuses one WaveData variable, wd, filling a fresh instance
 * with spawn blocks and passing it to AddNewWave, so waves are added in the order the calls
 * appear. A running offset, time, grows after each wave and is added to baseInterwalTime to give
 * every wave its timing value. Within a wave, every block call is preceded by a SetTimeMove
 * offset, so keep each offset paired with the block after it.
 */
using NewUnits;
using UI;
using UI.AboutLevel;
using UI.Heroes;

namespace Waves
{
	/// <summary>
	/// Level configuration derived from WaveConfig; it holds no fields of its own, so all of its
	/// behaviour is in the SetupLevel and SetupWaves overrides.
	/// </summary>
	public class LevelConfig_12_LeftLung_Medium : WaveConfig
	{
		/// <summary>
		/// The constructor does no work itself; everything this level sets is written in the two
		/// overrides below.
		/// </summary>
		public LevelConfig_12_LeftLung_Medium ()
		{
		}

		/// <summary>
		/// Writes the level-wide settings: name key, hero panel and level orientation, player
		/// values, the price for the next wave, building caps, a unit's hidden time, recommended
		/// pill, diamonds, score values and two restrictions.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized ("Level_12_LeftLung");
			SetHeroPanelOritentation (HeroPanel.Orientation.Top);

			// Keep the first argument, 5, in step with the LifeCount restriction key added below,
			// whose text key ends in the same number; the second argument is 1200.
			player.Set (5, 1200);
			priceForNextWave = 60;

			// The same cap of 10 is given to all five building kinds listed here; raising or
			// lowering one without the others makes them differ only for this level's setup.
			Buildings.OxygenBuilding.maxLevel = 10;
			Buildings.BloodElevator.maxLevel = 10;
			Buildings.ShootingBuilding.maxLevel = 10;
			Buildings.VitamineBuilding.maxLevel = 10;
			Buildings.ArtilleryBuilding.maxLevel = 10;

			// This writes through the global config rather than through this level object, so the
			// 20f stays in effect for anything that reads it later until something else assigns
			// it. Nicotine_Pro units are first spawned in the seventh wave of this level.
			Global.Config.Units.Nicotine_Pro.hiddenTime = 20f;

			recommendedPillForLevel = 45;

			SetDiamonds (300, 320);

			// Three score values, given in descending order: 5, 3, 1.
			SetScore(new int[] {5, 3, 1});

			// Each restriction pairs a GameRestriction.Type with a string key; the WaveTypes key
			// names Medium, matching the level class name, and the second restriction's key names
			// the life count.
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, 
				"AL_Restriction_WaveType_Medium"));
			AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
			// Top here matches the Top hero panel orientation set at the start of this method.
			SetLevelOrientation (WaveConfig.LevelOrientation.Top);
		}

		/// <summary>
		/// Adds 35 waves in sequence. Every wave is created with WaveData(0, baseInterwalTime +
		/// time, false), where time is the sum of all gaps added so far; after each wave a gap is
		/// added to time before the next one is built. Inside each brace block, offsets passed to
		/// SetTimeMove rise from 0, and each is followed by one block call naming a unit type and,
		/// for most calls, a count.
		/// </summary>
		protected override void SetupWaves() 
		{
			// Added to every wave's timing value, so changing it shifts all 35 waves by the same
			// amount while keeping the gaps between them unchanged.
			float baseInterwalTime = 16.0f;

			// Running sum of gaps; it starts at 0 so the first wave's timing value is just
			// baseInterwalTime, 16.
			float time = 0;

			// First wave: timing value 16 + 0 = 16. Unlike most waves below it makes no
			// SetPathIndex call, so it uses whatever path index WaveData starts with.
			WaveData wd = new WaveData(0, baseInterwalTime + time, false);
			{
				// Two blocks of five units each, at offsets 0 and 10 within the wave: Angina_Pro
				// first, then Cold_Pro.
				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 5);

				wd.SetTimeMove(10f);
				wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 5);
			}
			AddNewWave(wd);

			// The amount added here is the gap to the next wave: after +25, time is 25 and the
			// second wave's value is 16 + 25 = 41; the third comes at 16 + 50 = 66 and the fourth
			// at 16 + 80 = 96.
			time += 25f;

			wd = new WaveData(0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
				wd.SetTimeMove(5f);
				wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

				wd.SetTimeMove(9f);
				wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			}
			AddNewWave(wd);

			time += 25f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 2, 1);
				wd.SetTimeMove (8f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 2, 1);
				wd.SetTimeMove (16f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Cold_Pro, 2, 1);
			}
			AddNewWave(wd);

			time += 30f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
				wd.SetTimeMove(5f);
				wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
				wd.SetTimeMove(9f);
				wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

				wd.SetTimeMove(14f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 3);
			}
			AddNewWave(wd);

			time += 30f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 6);
				wd.SetTimeMove(5f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 6);
				wd.SetTimeMove(13f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1);
				wd.SetTimeMove(16f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Flu, 2);
				wd.SetTimeMove(20f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Flu, 2);
			}
			AddNewWave(wd);

			time += 30f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 10);
				wd.SetTimeMove(16f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 7);
			}
			AddNewWave(wd);

			// A gap of 50 after the sixth wave, at 156, puts the seventh wave at 16 + 190 = 206.
			time += 50f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Angina_Pro);
				wd.SetTimeMove (5f);
				// First Nicotine_Pro spawns of the level; the hiddenTime set in SetupLevel applies
				// to these and to every later Nicotine_Pro block.
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);

				wd.SetTimeMove(19f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove(24f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove(29f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro);
			}
			AddNewWave(wd);

			time += 35f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Angina_Pro);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Cold_Pro);

				wd.SetTimeMove (6f);
				// This Tail call passes two extra arguments, 0 and 4, after the count of 3; most
				// Tail calls pass only a unit type and a count.
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 3, 0 ,4);

				wd.SetTimeMove (13f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1);
				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1);
			}
			AddNewWave(wd);

			time += 45f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				// The ninth wave, at 16 + 270 = 286, has a single block: one DunaWorm_Pro at
				// offset 0.
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
			}
			AddNewWave(wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex (0);

				wd.SetTimeMove (0f);
				// First Rocky block of the level, in the tenth wave at 16 + 310 = 326.
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Nicotine_Pro, 1);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);

				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Nicotine_Pro, 1);
				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Angina_Pro);

				wd.SetTimeMove (32f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Nicotine_Pro, 1);

			}
			AddNewWave (wd);

			time += 50f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);

				wd.SetTimeMove (9f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 6);

				wd.SetTimeMove (12f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Flu, 1);

				wd.SetTimeMove (18f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 3, 0, 3);
			}
			AddNewWave(wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex (0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (8f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 5);
				wd.SetTimeMove (16f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);
				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);
			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex (0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (8f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 5);
				wd.SetTimeMove (12f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (16f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);
				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);

				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Rabies_Mini);

			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex (0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);

				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Angina_Pro);

				wd.SetTimeMove (32f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
			}
			AddNewWave (wd);

			time += 45f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 2);
				wd.SetTimeMove (8f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 3);
				wd.SetTimeMove (16f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Flu);
				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Rabies_Mini);
				wd.SetTimeMove (31f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);
				wd.SetTimeMove (36f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Flu, 3);
			}
			AddNewWave (wd);

			time += 55f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 3);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 2);
				wd.SetTimeMove (15f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 2);
				wd.SetTimeMove (18f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro);
				wd.SetTimeMove (24f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 12);
			}
			AddNewWave (wd);

			time += 50f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (3f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 3);
				wd.SetTimeMove (6f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (9f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
				wd.SetTimeMove (18f);
				// Koso takes two unit types, here Cold_Pro and Pneumococcus, in one block.
				wd.SetWaveBlockDefenseKoso (UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
				wd.SetTimeMove (28f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Flu, 5);
			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2);
				wd.SetTimeMove (6f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 2);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2);
				wd.SetTimeMove (16f);
				// Plus is called here with two unit types, while its other calls in this method
				// pass one.
				wd.SetWaveBlockDefensePlus (UnitTypes.Volt, UnitTypes.Pneumococcus);
			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				// The nineteenth wave has a single Tail block: eight Volt with the extra arguments
				// 0 and 2.
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 8, 0, 2);
			}
			AddNewWave (wd);

			time += 35f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.DunaWorm, 2);
				wd.SetTimeMove (6f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 2);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 4);
				wd.SetTimeMove (14f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 8);
			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove(0f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.DunaWorm, 1);
				wd.SetTimeMove (6f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 2);
				wd.SetTimeMove (8f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 4);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Flu);
				wd.SetTimeMove (16f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Flu, 3);
			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Rocky, 1);
				wd.SetTimeMove (1f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (6f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Flu, 1);
				wd.SetTimeMove (7f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (12f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Volt, 1);
				wd.SetTimeMove (13f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (18f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
			}
			AddNewWave (wd);

			time += 45f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (3f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Volt, 2);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (13f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Volt, 2);
				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
				wd.SetTimeMove (23f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Volt, 3);
			}
			AddNewWave (wd);

			time += 45f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				// Candy takes two unit types; both Candy blocks in this wave pair a unit with
				// Cholesterol, the first Cholesterol spawns of the level.
				wd.SetWaveBlockDefenseCandy (UnitTypes.Rocky, UnitTypes.Cholesterol);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseCandy (UnitTypes.Volt, UnitTypes.Cholesterol);
				wd.SetTimeMove (18f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 9);
				wd.SetTimeMove (30f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);
			}
			AddNewWave (wd);

			time += 45f;
			// This twenty-fifth wave, at 16 + 960 = 976, makes no SetPathIndex call and consists
			// of three CikCak blocks of eight units each.
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 8);
				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 8);
				wd.SetTimeMove (22f);
				wd.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 8);
			}
			AddNewWave (wd);

			time += 50f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1);

				wd.SetTimeMove (2f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2);

				wd.SetTimeMove (4f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Flu, 3);

				wd.SetTimeMove (6f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 3);

				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Rocky, 1);

				wd.SetTimeMove (12f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.DunaWorm, 1);

				wd.SetTimeMove (14f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Flu, 3);

				wd.SetTimeMove (16f);
				wd.SetWaveBlockDefenseQuad (UnitTypes.Volt, 3);
			}
			AddNewWave (wd);

			time += 50f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Rocky, 2);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 3);

				wd.SetTimeMove (9f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Flu);
				wd.SetTimeMove (14f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Volt, 1);
				wd.SetTimeMove (15f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Flu);
				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 6);
			}
			AddNewWave (wd);

			time += 50f;
			// Same block sequence and offsets as the previous wave, except two DunaWorm_Pro
			// instead of three at offset 5 and a Quad2 Volt count of 2 instead of 1.
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Rocky, 2);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 2);

				wd.SetTimeMove (9f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Flu);
				wd.SetTimeMove (14f);
				wd.SetWaveBlockDefenseQuad2 (UnitTypes.Volt, 2);
				wd.SetTimeMove (15f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTeR (UnitTypes.Flu);
				wd.SetTimeMove (26f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 6);
			}
			AddNewWave (wd);

			time += 45f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 2);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);

				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove (25f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove (30f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 5);
			}
			AddNewWave (wd);

			time += 45f;
			// Same blocks and offsets as the previous wave except the closing Nicotine_Pro tail at
			// offset 30, which has six units here instead of five.
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 2);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);

				wd.SetTimeMove (19f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove (25f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);
				wd.SetTimeMove (30f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 6);
			}
			AddNewWave (wd);

			time += 45f;
			// This wave, and the thirty-second, thirty-fourth and thirty-fifth, open with
			// DunaWorm_Pro, Cholesterol, Pneumococcus and DunaWorm_Pro blocks at consecutive
			// offsets one or two apart.
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (1f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Cholesterol, 1);
				wd.SetTimeMove (2f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (3f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
			}
			AddNewWave (wd);

			time += 35f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (1f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Cholesterol, 1);
				wd.SetTimeMove (2f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (3f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);

				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);

			}
			AddNewWave (wd);

			time += 40f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (5f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (10f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Volt, 6, 0, 2);

				wd.SetTimeMove (23f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (27f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);
				wd.SetTimeMove (33f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);
			}
			AddNewWave (wd);

			time += 45f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 2);
				wd.SetTimeMove (2f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Cholesterol, 1);
				wd.SetTimeMove (3f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (4f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 1);

				wd.SetTimeMove (9f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 4, 0, 1);

				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 2);
			}
			AddNewWave (wd);

			// The largest gap in the level, 90, sets the final wave at 16 + 1455 = 1471, against
			// 16 + 1365 = 1381 for the wave before it.
			time += 90f;
			wd = new WaveData (0, baseInterwalTime + time, false);
			{
				wd.SetPathIndex(0);
				wd.SetPathIndex(0);

				wd.SetTimeMove (0f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 2);
				wd.SetTimeMove (1f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Cholesterol, 1);
				wd.SetTimeMove (2f);
				wd.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);
				wd.SetTimeMove (3f);
				wd.SetWaveBlockDefenseTail (UnitTypes.DunaWorm_Pro, 3);

				wd.SetTimeMove (8f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (15f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (20f);
				wd.SetWaveBlockDefenseTriangleR (UnitTypes.Nicotine_Pro);

				wd.SetTimeMove (30f);
				// The final block of the last wave: eight RockyBoss with the extra arguments 0 and
				// 6, the only RockyBoss block in the level.
				wd.SetWaveBlockDefenseTail (UnitTypes.RockyBoss, 8, 0, 6);
			}
			AddNewWave (wd);

			time += 70f;
		}

	}
}
