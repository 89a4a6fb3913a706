/*
 * Defines one level: SetupLevel writes level-wide values, and SetupWaves builds the enemy waves.
 * SetupLevel's values include static upgrade caps on five building types, the wave price, a shared
 * Nicotine hidden time, diamonds, a restriction and the orientation. Both are overrides of
 * WaveConfig, so the base class decides when they run. SetupWaves keeps one running offset, time,
 * and adds it to a fixed start of 16 to form each WaveData's second constructor argument. It fills
 * each wave by setting a path index and a time-move value before each block call, then hands the
 * wave to AddNewWave. Twenty-three waves are added, with second arguments running from 16 to 976.
 */
using UnityEngine;
using Waves;
using NewUnits;
using Buildings;

namespace Waves
{
	/// <summary>
	/// Declares no fields of its own. Everything it configures goes through members it does not
	/// declare, or through static and global objects, so the effects reach beyond this instance.
	/// </summary>
	public class LevelConfig_7_Appendix : WaveConfig
	{
		/// <summary>
		/// Several writes here go to static fields or to the Global config rather than to this
		/// object. Those values stay in effect for whatever reads them afterwards, until something
		/// writes them again.
		/// </summary>
		protected override void SetupLevel()
		{
            // The level name is passed as a key to SetLevelNameLocalized, not as display text.
            SetLevelNameLocalized("Level_7_Appendix");
			// maxLevel is reached through the type name, so it is static: one cap per building
			// type, shared by every instance. OxygenBuilding gets the highest cap here (5), and
			// BloodElevator and ArtilleryBuilding the lowest (2).
			Buildings.OxygenBuilding.maxLevel = 5;
            Buildings.BloodElevator.maxLevel = 2;
            Buildings.ShootingBuilding.maxLevel = 3;
            Buildings.VitamineBuilding.maxLevel = 3;
            Buildings.ArtilleryBuilding.maxLevel = 2;

			player.Set(20, 650);

			priceForNextWave = 55;
			// The value lives on the shared Global config, so it holds for anything that reads it
			// after this runs. Nicotine blocks appear in waves 8 and 9 below.
			Global.Config.Units.Nicotine.hiddenTime = 14;
			
			recommendedPillForLevel = 26;
			SetDiamonds(180, 200);
			
			// Adds one restriction of type WaveTypes, with a key string as the second argument and
			// null as the third.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy", null));
			
            SetLevelOrientation(LevelOrientation.Top);
		}
		
		/// <summary>
		/// Builds the waves in order. Each WaveData gets start + time as its second argument, and
		/// time grows by a per-wave step of 25 to 75. Wave 0 gets 16, wave 1 gets 41 and wave 22
		/// gets 976. A fresh WaveData is created for each wave, so nothing carries from one wave to
		/// the next except time.
		/// </summary>
		protected override void SetupWaves()
		{
//0
			float start = 16;
			float time = 0;
            // For wave 0, time is still 0, so the second argument is 16 + 0 = 16.
            WaveData wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            // Each block call takes a unit type, and some also take a count or a second unit type.
            // Waves 0 to 5 use only Angina_Pro and Cold_Pro.
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            //--------------------------------------
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseOne(UnitTypes.Angina_Pro);

            // The block after this switch is set to time move 8, which is set fresh here rather
            // than continued from path 0's last value of 6.
            wave.SetPathIndex(1);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseOne(UnitTypes.Cold_Pro);

            AddNewWave(wave);

//1
            time += 25;
            // time is now 25, so this wave's second argument is 41.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 2);
            //--------------------------------------
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);


            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(0);
            // Time move goes back to 0 on path 1 after reaching 15 on path 0, so the values need
            // not rise across a path switch.
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);

            AddNewWave(wave);

//2
            time += 25;
            // Second argument 16 + 50 = 66. The layout matches wave 1, except that the tails use
            // Cold_Pro instead of Angina_Pro.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 2);
            //--------------------------------------
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2);


            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2);
            //--------------------------------------
            wave.SetTimeMove(6);
            // This third Cold_Pro tail on path 1 has count 3, where the two before it have 2.
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);

            AddNewWave(wave);
//3
            time += 35;
            // After a 35 step the second argument is 101. The paths interleave, with time moves 0
            // and 14 on path 0 and 7 and 21 on path 1.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            //--------------------------------------
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);

            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(7);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
            //--------------------------------------
            wave.SetTimeMove(21);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);

            AddNewWave(wave);
            
//4
            time += 40;
            // Second argument 16 + 125 = 141. It holds four TriangleR blocks, two per path, at
            // time moves 0 and 9 on path 0 and 6 and 12 on path 1.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            //--------------------------------------
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            //--------------------------------------
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(wave);

//5
            time += 40;
            // Unlike the waves around it, this one uses the two-argument constructor form, so the
            // third argument is whatever WaveData supplies when it is left out. Waves 17, 20 and
            // 22 do the same. The second argument is 16 + 165 = 181.
            wave = new WaveData(0, start + time);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2);
            //--------------------------------------
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2);

            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 2);
            //--------------------------------------
            wave.SetTimeMove(18);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 2);

            AddNewWave(wave);

//6
            time += 45;
            // Second argument 226. This is the first wave with DunaWorm and the first to use path
            // 2; path 1 is not set in this wave.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//7
            time += 35;
            // Second argument 261. Koso takes two unit types, here Cold_Pro and Pneumococcus,
            // which is Pneumococcus's first appearance.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(28);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//8
            time += 40;
            // Second argument 301. This wave holds the first Nicotine block, the unit whose
            // hiddenTime SetupLevel writes.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseSpiderPlus(UnitTypes.Cold_Pro);
            //--------------------------------------
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
            //--------------------------------------
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3);

            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//9
            time += 35;
            // Second argument 336. All three paths are used, and each gets its own time-move
            // values.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro);


            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4);
            //--------------------------------------
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Nicotine);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//10
            time += 35;
            // Second argument 371. The blocks on path 0 are only 1 apart in time move (0, 1, 2).
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 1);
            //--------------------------------------

            wave.SetPathIndex(2);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//11
            time += 35;
            // Second argument 406. No SetPathIndex call precedes the first three blocks, so they
            // use whatever path index a new WaveData starts with. Wave 10, by contrast, sets 0
            // explicitly.
            wave = new WaveData(0, start + time, false);

            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//12
            time += 40;
            // Second argument 446. These are the first Flu blocks, and like wave 11 the first
            // group has no SetPathIndex call before it.
            wave = new WaveData(0, start + time, false);

            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            //--------------------------------------
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);


            wave.SetPathIndex(2);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            //--------------------------------------
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);

            AddNewWave(wave);
//13
            time += 50;
            // After a 50 step the second argument is 16 + 480 = 496. Again, no SetPathIndex call
            // precedes the first group.
            wave = new WaveData(0, start + time, false);

            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);


            wave.SetPathIndex(2);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);

            AddNewWave(wave);

//14
            time += 45;
            // Second argument 541. The 666 block takes two unit types, and the same pair runs on
            // paths 0 and 1, 15 apart in time move.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefense666(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);


            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefense666(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//15
            time += 35;
            // Second argument 576. Spider is called here with two unit types, while wave 9 calls
            // it with one.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 5);
            //--------------------------------------
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);



            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(26);
            wave.SetWaveBlockDefense666(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro, UnitTypes.Flu);

            AddNewWave(wave);

//16
            time += 50;
            // Second argument 626. Line, a block form used only in this wave, takes Flu and
            // Pneumococcus.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);



            wave.SetPathIndex(1);
            //--------------------------------------
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(24);
            wave.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.Pneumococcus);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro);

            AddNewWave(wave);
            
//17
            time += 50;
            // Two-argument constructor again, with second argument 676.
            wave = new WaveData(0, start + time);

            wave.SetPathIndex(0);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseSpider(UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
            //--------------------------------------
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Flu, UnitTypes.Pneumococcus);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

            AddNewWave(wave);

//18
            time += 60;
            // A 60 step gives second argument 736.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseSpider(UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
            //--------------------------------------
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);


            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
            //--------------------------------------
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);

            AddNewWave(wave);
//19
            time += 60;
            // Second argument 796. Path 0 gets a single Pneumococcus tail with count 2.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 2);

            wave.SetPathIndex(2);
            //--------------------------------------
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
            //--------------------------------------
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

//20
            time += 30;
            // Only a 30 step, so the second argument is 826. This wave uses the two-argument
            // constructor form.
            wave = new WaveData(0, start + time);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            //--------------------------------------
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(4);
            // This Tail call passes two extra numbers, 0 and 2, beyond the unit type and count
            // used in earlier Tail calls. The same form appears in waves 21 and 22.
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 4, 0, 2);

            AddNewWave(wave);

//21
            time += 75;
            // After a 75 step the second argument is 901. Path 0 holds five blocks at time moves
            // 0, 3, 4, 5 and 8.
            wave = new WaveData(0, start + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            //--------------------------------------
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3, 0, 2);

            AddNewWave(wave);
//22
            time += 75;
            // The last wave, with second argument 976, uses the two-argument constructor form. Its
            // Flu tail of 9 on path 0 is the largest count in the level.
            wave = new WaveData(0, start + time);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
            //--------------------------------------
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            //--------------------------------------
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
            //--------------------------------------
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 9);

            wave.SetPathIndex(2);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 5, 0, 2);

            AddNewWave(wave);

            time += 75;


		}
	}
}
