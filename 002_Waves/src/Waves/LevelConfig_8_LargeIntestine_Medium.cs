/*
 * Configures one playable level by overriding two WaveConfig hooks: SetupLevel writes the level's
 * name key, hero panel side, building upgrade caps, starting lives and oxygen, bomb recharge
 * values, rewards and restriction list, and SetupWaves builds fourteen WaveData objects and hands
 * each to AddNewWave. Every wave sends units down two paths, indices 0 and 1, and is assembled by
 * alternating SetPathIndex, SetTimeMove and SetWaveBlockDefense calls on one WaveData before it is
 * added. Wave start times come from a single running counter, so the spacing between waves is set
 * by the increment written after each AddNewWave. Building caps and bomb recharge values are
 * written through type names and Config paths, not through this instance.
 */
using System;
using Global;
using UI.AboutLevel;
using UI.Heroes;
using Random = UnityEngine.Random;
using Buildings;
using NewUnits;

namespace Waves
{
    /// <summary>
    /// Holds no fields of its own; all of its content comes from the two overrides, which write
    /// into state supplied by WaveConfig and the shared Config and building types.
    /// </summary>
    public class LevelConfig_8_LargeIntestine_Medium : WaveConfig
    {
        /// <summary>
        /// Adds nothing to base construction; the level is described entirely in SetupLevel and
        /// SetupWaves.
        /// </summary>
        public LevelConfig_8_LargeIntestine_Medium()
        {
        }

        /// <summary>
        /// Sets the level's global parameters: its name key, the hero panel side, upgrade caps, the
        /// player's starting resources, bomb recharge values, rewards and the restrictions shown
        /// for the level.
        /// </summary>
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_8_LargeIntestine");
            SetHeroPanelOritentation(HeroPanel.Orientation.Top);

            // Caps are assigned through the type names, so they are not fields of this config;
            // each building type gets its own ceiling, from 5 for OxygenBuilding down to 2 for
            // ArtilleryBuilding.
            OxygenBuilding.maxLevel = 5;
            BloodElevator.maxLevel = 3;
            ShootingBuilding.maxLevel = 3;
            VitamineBuilding.maxLevel = 3;
            ArtilleryBuilding.maxLevel = 2;

            // Starting lives of 5 must stay in step with the LifeCount restriction added below,
            // whose text key also names 5.
            player.Set(lives: 5, oxygen: 900);
            priceForNextWave = 55;

            // All four levels get the same value 1, so the recharge time written here does not
            // differ between upgrade levels 0 to 3.
            Config.Upgrades.Bomb.RechargingTime.level0 = 1;
            Config.Upgrades.Bomb.RechargingTime.level1 = 1;
            Config.Upgrades.Bomb.RechargingTime.level2 = 1;
            Config.Upgrades.Bomb.RechargingTime.level3 = 1;
            recommendedPillForLevel = 28;

            SetDiamonds(200, 240);
            SetScore(5, 3, 1);

            // Each restriction pairs a GameRestriction.Type with a text key; five are added,
            // covering wave types, bonus speed, life count and the two building types.
            AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));
            AddRestriction(new GameRestriction(GameRestriction.Type.BonusSpeed, "AL_Restriction_Bonuses_Special"));
            // The key ends in 5 to match lives: 5 in player.Set above; changing one without the
            // other leaves the listed restriction out of step with the actual lives.
            AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
            AddRestriction(new GameRestriction(GameRestriction.Type.NoOxygenBuilding, "AL_Restriction_WaveType_NoOxygenBuilding"));
            AddRestriction(new GameRestriction(GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator"));
        }

        /// <summary>
        /// Builds the wave list in order. Each wave is a fresh WaveData started at startTime +
        /// time; blocks are added for path 0, then path 1, the wave is registered, and time is
        /// increased by that wave's gap before the next one is built.
        /// </summary>
        protected override void SetupWaves()
        {
            // startTime is the fixed 16 offset before the first wave; time accumulates the gaps.
            // Wave 1 starts at 16, wave 2 at 16 + 20 = 36, wave 3 at 36 + 25 = 61.
            float startTime = 16;
            float time = 0;

            // One variable is reused for every wave; each assignment creates a new WaveData, so a
            // wave already passed to AddNewWave is not touched by later calls.
            WaveData wave;

            //1
            wave = new WaveData(0, startTime + time, false);

            // The block calls take no path or time argument, so the path and offset they use come
            // from the preceding SetPathIndex and SetTimeMove on this WaveData; reordering these
            // lines moves blocks to another path or moment.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 4);

            wave.SetPathIndex(1);
            // Path 1 gets offset 8 against 0 on path 0, so the two paths of the first wave do not
            // release their blocks at the same moment.
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 4);

            // Registers wave 1; the gap added below (20) places wave 2 at 16 + 20 = 36.
            AddNewWave(wave);
            time = time + 20;
            
            //2
            wave = new WaveData(0, startTime + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 4);
            // Offsets rise within a path and fall back when the path changes, so they read as
            // offsets from the wave's start rather than gaps between blocks; here the single
            // Cold_Pro tail comes 6 after the zigzag block.
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 4);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1);

            AddNewWave(wave);
            // The gap grows by 5 per wave through wave 5: 20, 25, 30, 35, 40.
            time = time + 25;

            //3
            wave = new WaveData(0, startTime + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 3);

            // Both paths release the same two Quad groups in the same order, but path 1 starts at
            // 5 instead of 0 while the second group stays at 15 on both paths.
            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 3);

            AddNewWave(wave);
            time = time + 30;

            //4
            wave = new WaveData(0, startTime + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            // TriangleR takes only a unit type, unlike CikCak, Quad and Tail, which also take a
            // count.
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            // Path 1 mirrors path 0 with shifted offsets (6, 11, 18) and ends with an Angina_Pro
            // Plus where path 0 ends with Cold_Pro.
            wave.SetPathIndex(1);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(11);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1);
            wave.SetTimeMove(18);
            wave.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

            AddNewWave(wave);
            time = time + 35;

            //5
            wave = new WaveData(0, startTime + time, false);

            // Wave 5 is the first to include Flu, as a single-unit tail between the triangle and
            // the four Angina_Pro.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4);

            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(13);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(21);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4);

            AddNewWave(wave);
            time = time + 40;

            //6
            wave = new WaveData(0, startTime + time, false);

            // Wave 6 is the first with identical block lists and offsets on both paths; Nicotine
            // and Volt first appear here.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 8);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 8);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);

            AddNewWave(wave);
            // Same 40 gap as after wave 5, so wave 7 starts at 16 + 190 = 206.
            time = time + 40;

            //7
            wave = new WaveData(0, startTime + time, false);

            // Wave 7 uses only Angina_Pro Quad groups; path 0 spaces its two groups 9 apart, path
            // 1 spaces them 10 apart starting at 5.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);

            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 3);

            AddNewWave(wave);
            time = time + 35;

            //8
            wave = new WaveData(0, startTime + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            // This Tail overload takes two more arguments; the Alcohol tails in waves 8 to 10 all
            // pass 0 and 1f for them. Path 0 uses AlcoholA and path 1 AlcoholB, otherwise the
            // paths match.
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4, 0, 1f);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine);
            wave.SetTimeMove(25);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4, 0, 1f);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine);
            wave.SetTimeMove(25);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            AddNewWave(wave);
            // The 45 gap puts wave 9 at 16 + 270 = 286.
            time = time + 45;

            //9
            wave = new WaveData(0, startTime + time, true);

            // Wave 9 is the first built with true as the third WaveData argument; waves 10, 13 and
            // 14 pass true as well, all others false, and every wave passes 0 first.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6, 0, 1f);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
            wave.SetTimeMove(32);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6, 0, 1f);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
            wave.SetTimeMove(32);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            AddNewWave(wave);
            // The largest gap in the level follows the longest wave so far, whose last blocks sit
            // at offset 32; wave 10 starts at 16 + 335 = 351.
            time = time + 65;

            //10
            wave = new WaveData(0, startTime + time, true);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
                // Quad2 takes a second count after the group size, here 3 and 1, on both paths.
                wave.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 3, 1);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3, 0, 1f);
            wave.SetTimeMove(12);
            // Koso takes two unit types instead of a count, pairing Cold_Pro with Pneumococcus.
            wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
            wave.SetTimeMove(24);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(38);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 3, 1);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3, 0, 1f);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
            wave.SetTimeMove(24);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(38);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);

            AddNewWave(wave);
            // Waves 11, 12 and 13 each follow a 60 gap, starting at 411, 471 and 531.
            time = time + 60;

            //11
            wave = new WaveData(0, startTime + time, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 4);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
            wave.SetTimeMove(17);
            // This Tail call passes 3 as both count and third argument; DunaWorm first appears in
            // wave 11.
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3, 3);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 4);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3, 3);

            AddNewWave(wave);
            time = time + 60;

            //12
            wave = new WaveData(0, startTime + time, false);

            // Wave 12 differs between paths: path 0 sends one DunaWorm and ends with Cold_Pro at
            // 25, path 1 sends two, inserts one Alcohol at 26 and ends with Cold_Pro at 30.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 8);
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(25);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 8);
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(26);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
            wave.SetTimeMove(30);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);

            AddNewWave(wave);
            time = time + 60;

            //13
            wave = new WaveData(0, startTime + time, true);

            // Both paths of wave 13 match; the Quad at 14 uses a group size of 1 with Volt.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave.SetTimeMove(7);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Volt, 1);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);


            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave.SetTimeMove(7);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Volt, 1);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);

            AddNewWave(wave);
            // The shortest gap after the first wave: wave 14 starts only 25 after wave 13, at 16 +
            // 540 = 556.
            time = time + 25;

            //14
            wave = new WaveData(0, startTime + time, true);

            // Wave 14 packs ten blocks into each path, at offsets from 0 to 32.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
            wave.SetTimeMove(11);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
            wave.SetTimeMove(20);
            // Here path 0 uses a Koso pair of DunaWorm and Pneumococcus at offset 20; path 1 sends
            // a single Pneumococcus tail at the same offset instead.
            wave.SetWaveBlockDefenseKoso(UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
            wave.SetTimeMove(26);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 4);
            wave.SetTimeMove(30);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave.SetTimeMove(32);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);


            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
            wave.SetTimeMove(11);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            wave.SetTimeMove(26);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 4);
            wave.SetTimeMove(30);
            wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave.SetTimeMove(32);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);

            // Registers the last of the fourteen waves; both paths finish with one Volt at offset
            // 32.
            AddNewWave(wave);
            time = time + 60;
        }
    }
}
