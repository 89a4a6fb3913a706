/*
 * Sets up the hard variant of level 9 in two overrides of WaveConfig. SetupLevel fixes the level
 * name, the hero panel and level orientations, the player values, per-building level caps, diamond
 * and score values, and four gameplay restrictions. SetupWaves builds ten waves in order. Each
 * wave gets a start time of timeStart plus a running addTime total, spawn blocks each preceded by
 * a SetTimeMove value, and is then registered through AddNewWave.
 */
using Buildings;
using UI.AboutLevel;
using NewUnits;
using UnityEngine;

namespace Waves
{
    /// <summary>
    /// Hard-mode wave and level configuration. Its settings live entirely in the two overrides
    /// below; the constructor does nothing.
    /// </summary>
    public class LevelConfig_9_Pancreas_Hard : WaveConfig
    {
        public LevelConfig_9_Pancreas_Hard() { }
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_9_Pancreas");
            SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            player.Set(1, 700);
            priceForNextWave = 60;

            // These caps are set through the type names, so they are static: they apply to every
            // building of that type and stay in force after this level unless other code assigns
            // them again.
            OxygenBuilding.maxLevel = 5;
            BloodElevator.maxLevel = 3;
            ShootingBuilding.maxLevel = 3;
            VitamineBuilding.maxLevel = 3;
            ArtilleryBuilding.maxLevel = 3;

            recommendedPillForLevel = 34;


            SetDiamonds(250, 260);
            SetScore(1, 1, 1);
          
            // The restrictions are only registered here with a type and a localization key; the
            // speed restriction also passes its 2x setting as a third argument.
            AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
            AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
            AddRestriction(new GameRestriction(GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator"));
            AddRestriction(new GameRestriction(GameRestriction.Type.SpeedOfGame, "AL_Restriction_Speed_2x",GameRestriction.SpeedOfGame.Speed_2x));

            SetLevelOrientation(LevelOrientation.Top);
        }

        protected override void SetupWaves()
        {
            // Each wave starts at timeStart + addTime, and addTime only grows, so start times rise
            // in declaration order: 16, 46, 71, 101, 131, 181, 231, 271, 316 and 376.
            float timeStart = 16;
            float addTime = 0;

            // One variable is reused for every wave, so each WaveData must be passed to AddNewWave
            // before the next new WaveData replaces it, or that wave is dropped.
            WaveData wave;

            //волна
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            // Every block call in this method follows its own SetTimeMove call, and within a wave
            // those values only increase. Moving a block means changing the SetTimeMove line above
            // it, not the block line.
            wave.SetTimeMove(0.0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 5);

                // The second Quad2 block pairs with 10.0f and swaps Angina_Pro for Cold_Pro, with
                // the same count of 5.
                wave.SetTimeMove(10.0f);
                wave.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 5);

            AddNewWave(wave);


            //волна
            addTime += 30;
            // Second wave: 16 + 30 = 46. It has three Volt triangle blocks at 0, 3 and 9.
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);
            
            wave.SetTimeMove(0.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(3.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(9.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            
            AddNewWave(wave);


            //волна
            addTime += 25;
            // Third wave at 46 + 25 = 71. It repeats the previous pattern and adds blocks at 12
            // and 15, for five in total.
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            
            wave.SetTimeMove(3.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(9.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(12.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(15.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            AddNewWave(wave);


            //волна
            addTime += 30;
            // Fourth wave at 101. It has seven Volt blocks; the 21 and 24 entries extend the
            // fifteen-second pattern.
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            
            wave.SetTimeMove(3.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(9.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(12.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(15.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(21.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            wave.SetTimeMove(24.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            AddNewWave(wave);


            //волна
            addTime += 30;
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            // From here on, the blocks take a count argument. Two Flu zigzag blocks of 5 are
            // followed by DunaWorm tails of 1 and then 2.
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Flu, 5);

            wave.SetTimeMove(10.0f);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Flu, 5);

            wave.SetTimeMove(20.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            wave.SetTimeMove(25.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            
            AddNewWave(wave);


            //волна
            addTime += 50;
            // Sixth wave at 131 + 50 = 181. It keeps the fifth wave's timings with every count
            // raised by one: Flu 6 and 6, DunaWorm 2 and 3.
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Flu, 6);

            wave.SetTimeMove(10.0f);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Flu, 6);

            wave.SetTimeMove(20.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

            wave.SetTimeMove(25.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);

            AddNewWave(wave);

            //волна
            addTime += 50;
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);
            
            wave.SetTimeMove(0.0f);
            // Seventh wave at 231. It has single-unit H1N1 tails at 0, 3 and 9.
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);

            wave.SetTimeMove(3.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);

            wave.SetTimeMove(9.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);

            AddNewWave(wave);

            //волна
            addTime += 40;
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            // Eighth wave at 271. It doubles the tail size to 2 and spaces the three blocks
            // evenly, 6 apart.
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);

            wave.SetTimeMove(6.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);

            wave.SetTimeMove(12.0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);

            AddNewWave(wave);

            //волна
            addTime += 45;
            wave = new WaveData(0, timeStart + addTime, false);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            // Ninth wave at 316. It switches H1N1 to triangle blocks twelve apart.
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            wave.SetTimeMove(12.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            wave.SetTimeMove(24.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            AddNewWave(wave);
            
            //волна
            addTime += 60;
            // Last wave at 316 + 60 = 376. It is the only WaveData built with true as the third
            // argument. The gap between its 12.0f and 30.0f blocks splits its five H1N1 triangles
            // into groups of three and two.
            wave = new WaveData(0, timeStart + addTime, true);
            wave.SetPathIndexRand(0, 1);

            wave.SetTimeMove(0.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            wave.SetTimeMove(6.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            wave.SetTimeMove(12.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            wave.SetTimeMove(30.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            wave.SetTimeMove(36.0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.H1N1);

            AddNewWave(wave);

            addTime += 45;
        }
    }
}
