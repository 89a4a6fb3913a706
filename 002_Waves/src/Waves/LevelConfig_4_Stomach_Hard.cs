/*
 * Sets up the hard variant of a stomach level as a WaveConfig subclass. SetupLevel fills in the
 * level name key, hero panel placement, per-building maxLevel values, economy numbers and three
 * restrictions. SetupWaves builds twelve WaveData objects and registers each one with AddNewWave.
 * Each wave's start time is a fixed 16-second lead plus a running offset that grows after every
 * wave, so removing a wave or changing one increment shifts every later start time.
 */
using UnityEngine;
using UI.AboutLevel;
using UI.Heroes;
using NewUnits;

namespace Waves
{
    public class LevelConfig_4_Stomach_Hard : WaveConfig
    {
        public LevelConfig_4_Stomach_Hard()
        {
        }

        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_4_Stomach");
            SetHeroPanelOritentation(HeroPanel.Orientation.Top);

            // Per-building maxLevel values for this level; VitamineBuilding alone is set to -1
            // rather than a positive number.
            Buildings.OxygenBuilding.maxLevel = 3;
            Buildings.BloodElevator.maxLevel = 1;
            Buildings.ShootingBuilding.maxLevel = 2;
            Buildings.VitamineBuilding.maxLevel = -1;
            Buildings.ArtilleryBuilding.maxLevel = 1;

            player.Set(1, 640);
            priceForNextWave = 40;
            // This assignment goes through Global.Config instead of a field of this level, so it
            // changes shared unit settings rather than level-local state.
            Global.Config.Units.Nicotine.hiddenTime = 7;
            SetDiamonds(80, 100);
            SetScore(1, 1, 1);

            recommendedPillForLevel = 25;

            // Three restrictions are registered, each with a localization key; the third also
            // carries a SpeedOfGame value besides its key.
            AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes,
                "AL_Restriction_WaveType_Hard"));
            AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount,
                "AL_Restriction_WaveType_LifeCount_1"));
            AddRestriction(new GameRestriction(GameRestriction.Type.SpeedOfGame,
                "AL_Restriction_Speed_2x", GameRestriction.SpeedOfGame.Speed_2x));
        }

        /// <summary>
        /// Every wave follows one pattern: create WaveData with its absolute start time, call
        /// SetPathIndex, then pair each SetTimeMove with the block call after it, and finally call
        /// AddNewWave. The third constructor argument is true only for W7.
        /// </summary>
        protected override void SetupWaves()
        {
            const int waveType = 0;
            const float delay1 = 0;
            const float time1stWaveMove = 16;

            // Running offset added to time1stWaveMove. Worked example: W1 starts at 16, W2 at 16 +
            // 25 = 41, W3 at 66, W4 at 66 + 30 = 96, W5 at 131, W6 at 166 and W7 at 201.
            float waveOffset = 0;

            //W1
            WaveData wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetTimeMove(delay1);
            // W1 uses path index 1 only, W2 to W7 call SetPathIndex with 0 and then 1, and W8 to
            // W12 use index 0 only.
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            // Blocks within a wave are spaced by the SetTimeMove values, here 0, 6 and 12, and
            // these values are separate from the wave's start time.
            wd.SetTimeMove(12);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            AddNewWave(wd);
            waveOffset += 25;

            //W2
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(14);
            wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            AddNewWave(wd);
            waveOffset += 25;

            //W3
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(14);
            wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            wd.SetTimeMove(20);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            AddNewWave(wd);
            waveOffset += 30;

            //W4
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(5);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(10);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(15);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            AddNewWave(wd);
            waveOffset += 35;

            //W5
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(5);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(10);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(18);
            wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            AddNewWave(wd);
            waveOffset += 35;

            //W6
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            // From W6 on, the first Flu block in each wave uses SetWaveBlockDefenseQuad2 instead
            // of SetWaveBlockDefenseTail.
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wd.SetTimeMove(5);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(10);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(16);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            AddNewWave(wd);
            waveOffset += 35;

            //W7 - boss
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, true);
            wd.SetPathIndex(0);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(12);
            wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetTimeMove(18);
            wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            wd.SetTimeMove(24);
            wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            AddNewWave(wd);
            // The boss wave gets the largest gap, 80 s. The increments before this one total 185, so
            // W8 starts at 16 + 265 = 281 s.
            waveOffset += 80;


            //W8
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            AddNewWave(wd);
            waveOffset += 20;

            //W9
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            // From W9 on, the waves add Cold blocks and later Angina blocks. Their counts start at
            // 3, rise to 6 in W11 and reach 8 in W12, while the Flu count stays at 1 until W12
            // raises it to 2.
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
            AddNewWave(wd);
            waveOffset += 20;

            //W10
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Angina, 3);
            wd.SetTimeMove(10);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
            AddNewWave(wd);
            waveOffset += 20;

            //W11
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wd.SetTimeMove(6);
            // W11 starts at 16 + 325 = 341 s and is the first wave to use SetWaveBlockDefenseQuad
            // rather than Quad2 for its Angina and Cold blocks.
            wd.SetWaveBlockDefenseQuad(UnitTypes.Angina, 6);
            wd.SetTimeMove(15);
            wd.SetWaveBlockDefenseQuad(UnitTypes.Cold, 6);
            AddNewWave(wd);
            waveOffset += 30;

            //W12
            wd = new WaveData(waveType, time1stWaveMove + waveOffset, false);
            // W12 starts at 16 + 355 = 371 s because the offset grew by 30 after W11, and its
            // blocks are spaced at 0, 6 and 18 s.
            wd.SetPathIndex(0);
            wd.SetTimeMove(0);
            wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
            wd.SetTimeMove(6);
            wd.SetWaveBlockDefenseQuad(UnitTypes.Angina, 8);
            wd.SetTimeMove(18);
            wd.SetWaveBlockDefenseQuad(UnitTypes.Cold, 8);
            AddNewWave(wd);
            waveOffset += 40;
        }


    }
}
