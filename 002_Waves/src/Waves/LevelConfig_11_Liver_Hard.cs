/*
 * Defines the hard variant of level 11 as a WaveConfig subclass with two overrides. SetupLevel
 * fills in the level-wide settings: name key, building level caps, starting values, rewards, the
 * restrictions shown for the level, and orientation. SetupWaves builds twenty WaveData objects and
 * registers each with AddNewWave in order. Each wave's start time is a fixed startDelay plus a
 * running deltaTime that grows after every wave, so the gaps between waves are set by the
 * increments rather than by absolute times. Inside a wave, SetPathIndex and SetTimeMove calls are
 * interleaved with block calls that each add a unit type in a named formation.
 */
using UnityEngine;
using Waves;
using UI;
using NewUnits;

namespace Waves
{
    /// <summary>
    /// Holds no fields of its own; all of its data is written through base-class members and
    /// setters during the two overrides.
    /// </summary>
    public class LevelConfig_11_Liver_Hard : WaveConfig
    {
        public LevelConfig_11_Liver_Hard() {}

        /// <summary>
        /// Only assigns values and calls base setters, so the same settings result whenever it
        /// runs; it reads nothing back.
        /// </summary>
        protected override void SetupLevel()
        {
			SetLevelNameLocalized("Level_11_Liver");

            // Caps the upgrade level of five building types for this level only in the sense that
            // these are the values written here; other buildings keep whatever caps they already
            // had.
            Buildings.OxygenBuilding.maxLevel = 10;
            Buildings.BloodElevator.maxLevel = 10;
            Buildings.ShootingBuilding.maxLevel = 5;
            Buildings.VitamineBuilding.maxLevel = 4;
            Buildings.ArtilleryBuilding.maxLevel = 5;

            // Both arguments go straight to player.Set; their meaning is defined there, not here.
            player.Set(1, 700);
            priceForNextWave = 60;
            // Written through Global.Config rather than a member of this class, so the new hidden
            // time is visible to anything else that reads that unit config after this runs, not
            // just this level's waves.
            Global.Config.Units.Nicotine_Pro.hiddenTime = 26f;
            recommendedPillForLevel = 45;

            // Two diamond values and three score values are passed as literals; changing the
            // level's rewards means editing these calls.
            SetDiamonds(300, 320);
            SetScore(1, 1, 1);

            // Each restriction pairs a GameRestriction.Type with a localization key; the keys are
            // looked up elsewhere, so a typo here shows up only as missing text.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoOxygenBuilding, "AL_Restriction_WaveType_NoOxygenBuilding"));
            // The speed restriction is the only one of the four that passes a third argument, the
            // SpeedOfGame value alongside its key.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.SpeedOfGame, "AL_Restriction_Speed_2x", UI.AboutLevel.GameRestriction.SpeedOfGame.Speed_2x));

            // Orientation is chosen from the WaveConfig.LevelOrientation enum.
            SetLevelOrientation(WaveConfig.LevelOrientation.Bottom);
        }

        /// <summary>
        /// Waves are added in list order with increasing start times; inserting a wave in the
        /// middle requires adding its own deltaTime increment so later waves shift with it.
        /// </summary>
        protected override void SetupWaves()
        {
            // startDelay is the offset of the first wave; deltaTime accumulates the gap after each
            // wave and is added to startDelay for every WaveData.
            var startDelay 		= 10.0f;
            var deltaTime 		= 0.0f;

            // First wave starts at 10 + 0 = 10.
            var w_1 = new WaveData(0, startDelay + deltaTime);
            w_1.SetPathIndex(0);
            // Each block call is preceded by its own SetTimeMove value, here 0 for the Angina_Pro
            // tail and 10 for the Cold_Pro tail below.
            w_1.SetTimeMove(0);
            w_1.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 6);
            w_1.SetTimeMove(10);
            w_1.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6);
    
            AddNewWave(w_1);
            // After the increment the second wave starts at 10 + 25 = 35.
            deltaTime += 25f;

            var w_2 = new WaveData(0, startDelay + deltaTime);
            w_2.SetPathIndex(0);
            w_2.SetPathIndex(0);
            w_2.SetTimeMove(0);
            w_2.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            w_2.SetTimeMove(5);
            w_2.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            w_2.SetTimeMove(9);
            w_2.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6);

            AddNewWave(w_2);
            deltaTime += 25f;

            // Starts at 10 + 50 = 60, the third 25-or-more step after the first wave.
            var w_3 = new WaveData(0, startDelay + deltaTime);
            w_3.SetPathIndex(0);
            w_3.SetPathIndex(0);
            w_3.SetTimeMove(0);
            w_3.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            w_3.SetTimeMove(5);
            w_3.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            w_3.SetTimeMove(9);
            w_3.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            w_3.SetTimeMove(14);
            w_3.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6);

            AddNewWave(w_3);
            // A 30 increment pushes the fourth wave to 90.
            deltaTime += 30f;

            var w_4 = new WaveData(0, startDelay + deltaTime);
            w_4.SetPathIndex(0);
            w_4.SetPathIndex(0);
            w_4.SetTimeMove(0);
            // The CikCak blocks take a unit type and a number; this wave uses 9 for both
            // Angina_Pro and Cold_Pro, later waves raise it to 12, 15 and 40.
            w_4.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9);
            w_4.SetTimeMove(16);
            w_4.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 9);

            AddNewWave(w_4);
            // The 50 increment after this wave gives the fifth wave a start of 140.
            deltaTime += 50f;

            var w_5 = new WaveData(0, startDelay + deltaTime);
            w_5.SetPathIndex(0);
            w_5.SetPathIndex(0);
            w_5.SetTimeMove(0);
            w_5.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);
            w_5.SetTimeMove(5);
            w_5.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            w_5.SetTimeMove(13);
            w_5.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(w_5);
            deltaTime += 30f;

            var w_6 = new WaveData(0, startDelay + deltaTime);
            w_6.SetPathIndex(0);
            w_6.SetPathIndex(0);
            w_6.SetTimeMove(0);
            // This is the four-argument form of the Tail block; the extra two values are passed
            // through unchanged.
            w_6.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2, 0, 3);

            AddNewWave(w_6);
            deltaTime += 30f;

            // Seventh wave starts at 200 and is the first to use path index 1 after path 0.
            var w_7 = new WaveData(0, startDelay + deltaTime);
            w_7.SetPathIndex(0);
            w_7.SetPathIndex(0);
            w_7.SetTimeMove(0);
            w_7.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            w_7.SetTimeMove(10);
            w_7.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 1);
            w_7.SetTimeMove(20);
            w_7.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            // Switching to path 1 starts a second group of blocks, and its SetTimeMove values
            // restart from 0 rather than continuing from the 20 used on path 0.
            w_7.SetPathIndex(1);
            w_7.SetTimeMove(0);
            w_7.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            w_7.SetTimeMove(8);
            w_7.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(w_7);
            deltaTime += 40f;

            var w_8 = new WaveData(0, startDelay + deltaTime);
            w_8.SetPathIndex(0);
            w_8.SetPathIndex(0);
            w_8.SetTimeMove(0); 
            w_8.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9);
            w_8.SetTimeMove(16);
            w_8.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 9);

            AddNewWave(w_8);
            deltaTime += 50f;

            // Ninth wave start works out to 10 + 280 = 290.
            var w_9 = new WaveData(0, startDelay + deltaTime);
            w_9.SetPathIndex(0);
            w_9.SetPathIndex(0);
            w_9.SetTimeMove(0);
            w_9.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            w_9.SetTimeMove(8);
            w_9.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            w_9.SetTimeMove(16);
            w_9.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            w_9.SetTimeMove(23);
            w_9.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(w_9);
            deltaTime += 40f;

            var w_10 = new WaveData(0, startDelay + deltaTime);
            w_10.SetPathIndex(0);
            w_10.SetPathIndex(0);
            w_10.SetTimeMove(0);
            w_10.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 12);
            w_10.SetTimeMove(16);
            w_10.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 12);

            AddNewWave(w_10);
            deltaTime += 50f;

            // Eleventh wave starts at 380 and mixes Tail and TeR blocks; TeR calls take only a
            // unit type.
            var w_11 = new WaveData(0, startDelay + deltaTime);
            w_11.SetPathIndex(0);
            w_11.SetPathIndex(0);
            w_11.SetTimeMove(0);
            w_11.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            w_11.SetTimeMove(8);
            w_11.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            w_11.SetTimeMove(12);
            w_11.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            w_11.SetTimeMove(16);
            w_11.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            w_11.SetTimeMove(20);
            w_11.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            w_11.SetTimeMove(26);
            w_11.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);

            AddNewWave(w_11);
            deltaTime += 40f;

            var w_12 = new WaveData(0, startDelay + deltaTime);
            w_12.SetPathIndex(0);
            w_12.SetPathIndex(0);
            w_12.SetTimeMove(0); 
            w_12.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            w_12.SetTimeMove(4);
            w_12.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            w_12.SetTimeMove(16);
            w_12.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            w_12.SetTimeMove(20);
            w_12.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            w_12.SetTimeMove(26);
            w_12.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
            w_12.SetTimeMove(29);
            w_12.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);

            AddNewWave(w_12);
            deltaTime += 40f;

            // Thirteenth wave starts at 460, after the third consecutive 40 increment.
            var w_13 = new WaveData(0, startDelay + deltaTime);
            w_13.SetPathIndex(0);
            w_13.SetPathIndex(0);
            w_13.SetTimeMove(0);
            w_13.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            w_13.SetTimeMove(4);
            w_13.SetWaveBlockDefenseTail(UnitTypes.Volt, 8);
            w_13.SetTimeMove(18);
            w_13.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            w_13.SetTimeMove(25);
            w_13.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            w_13.SetTimeMove(30);
            w_13.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);

            AddNewWave(w_13);
            deltaTime += 40f;

            var w_14 = new WaveData(0, startDelay + deltaTime);
            w_14.SetPathIndex(0);
            w_14.SetPathIndex(0);
            w_14.SetTimeMove(0);
            w_14.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            w_14.SetTimeMove(4);
            // Quad2 takes a unit type and a number, like CikCak.
            w_14.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 6);
            w_14.SetTimeMove(18);
            w_14.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            w_14.SetTimeMove(25);
            w_14.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            w_14.SetTimeMove(30);
            w_14.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
            // Path 1 blocks in this wave use times 10 and 25, added after all path 0 blocks.
            w_14.SetPathIndex(1);
            w_14.SetTimeMove(10);
            w_14.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            w_14.SetTimeMove(25);
            w_14.SetWaveBlockDefenseTeR(UnitTypes.Flu);

            AddNewWave(w_14);
            deltaTime += 40f;

            // Fifteenth wave starts at 540 and sets path 0 only once before its blocks.
            var w_15 = new WaveData(0, startDelay + deltaTime);
            w_15.SetPathIndex(0);
            w_15.SetTimeMove(0);
            w_15.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            w_15.SetTimeMove(8);
            w_15.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            w_15.SetTimeMove(12);
            w_15.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            w_15.SetTimeMove(20);
            w_15.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 4);
            w_15.SetPathIndex(1);
            w_15.SetTimeMove(20);
            w_15.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

            AddNewWave(w_15);
            deltaTime += 40f;

            var w_16 = new WaveData(0, startDelay + deltaTime);
            w_16.SetPathIndex(0);
            w_16.SetPathIndex(0);
            w_16.SetTimeMove(0);
            w_16.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 15);
            // Path index changes to 1 between the two CikCak blocks, so the Angina_Pro block is
            // issued under path 0 and the Cold_Pro block under path 1.
            w_16.SetPathIndex(1);
            w_16.SetTimeMove(16);
            w_16.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 15);

            AddNewWave(w_16);
            deltaTime += 30f;

            // Seventeenth wave start is 10 + 600 = 610, after a 30 increment.
            var w_17 = new WaveData(0, startDelay + deltaTime);
            w_17.SetPathIndex(0);
            w_17.SetTimeMove(0);
            w_17.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            w_17.SetTimeMove(12);
            w_17.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            w_17.SetTimeMove(6);
            w_17.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            w_17.SetTimeMove(20);
            w_17.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 6);
            w_17.SetPathIndex(1);
            w_17.SetTimeMove(20);
            w_17.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            w_17.SetTimeMove(24);
            w_17.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

            AddNewWave(w_17);
            deltaTime += 45f;

            // Eighteenth wave starts at 655 and has the most block calls of any wave, six on path
            // 0 and three on path 1.
            var w_18 = new WaveData(0, startDelay + deltaTime);
            w_18.SetPathIndex(0);
            w_18.SetTimeMove(0);
            w_18.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            w_18.SetTimeMove(12);
            w_18.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            w_18.SetTimeMove(20);
            w_18.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            w_18.SetTimeMove(6);
            w_18.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            w_18.SetTimeMove(14);
            w_18.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            w_18.SetPathIndex(1);
            w_18.SetTimeMove(15);
            w_18.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            w_18.SetTimeMove(20);
            w_18.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            w_18.SetTimeMove(25);
            w_18.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 5);

            AddNewWave(w_18);
            deltaTime += 45f;

            // Nineteenth wave starts at 700 and uses the largest CikCak numbers, 40 for each unit
            // type.
            var w_19 = new WaveData(0, startDelay + deltaTime);
            w_19.SetPathIndex(0);
            w_19.SetPathIndex(0);
            w_19.SetTimeMove(0);
            w_19.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 40);
            w_19.SetPathIndex(1);
            w_19.SetTimeMove(20);
            w_19.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 40);

            AddNewWave(w_19);
            // The 70 increment, the largest in the file, sets the final wave's start to 770.
            deltaTime += 70f;

            // Last wave: four Nicotine_Pro tails with numbers 4, 3, 2 and 1, then Flu and DunaWorm
            // blocks on both paths.
            var w_20 = new WaveData(0, startDelay + deltaTime);
            w_20.SetPathIndex(0);
            w_20.SetTimeMove(0);
            w_20.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            w_20.SetTimeMove(12);
            w_20.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            w_20.SetTimeMove(20);
            w_20.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            w_20.SetTimeMove(25);
            w_20.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 1);
            w_20.SetTimeMove(6);
            w_20.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            w_20.SetTimeMove(14);
            w_20.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            // On path 1 this wave uses a Flu tail with 10 and a DunaWorm tail with 6, the biggest
            // Tail numbers in the file for those types.
            w_20.SetPathIndex(1);
            w_20.SetTimeMove(5);
            w_20.SetWaveBlockDefenseTail(UnitTypes.Flu, 10);
            w_20.SetTimeMove(25);
            w_20.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 6);

            AddNewWave(w_20);

            deltaTime += 45f;
        }
    }
}
