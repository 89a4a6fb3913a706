/*
 * Sets up the medium appendix level on WaveConfig. SetupLevel writes player values, shared
 * building caps, Nicotine timing, rewards and three restriction texts. SetupWaves builds fifteen
 * WaveData objects and passes each one to AddNewWave in order. Blocks sit in groups on paths 0, 1
 * and 2, each block call comes after a SetTimeMove, and the time values rise within each group.
 * There is no SetupHelp override and no link to a path-unhiding class in this level.
 */
using UnityEngine;
using UI.AboutLevel;

namespace Waves
{
    /// <summary>
    /// Holds no state of its own and overrides only SetupLevel and SetupWaves.
    /// </summary>
    public class LevelConfig_7_Appendix_Medium : WaveConfig
    {
        //------------------------------------------------------------------------------------------
        public LevelConfig_7_Appendix_Medium () : base()
        {

        }

        //------------------------------------------------------------------------------------------
        protected override void SetupLevel()
        {
			SetLevelNameLocalized("Level_7_Appendix");

            // These shared caps are also written by LevelConfig_6_SmallIntestine_Medium. This
            // level raises OxygenBuilding to 5 and VitamineBuilding to 3 and keeps the other three
            // as level 6 has them.
            Buildings.OxygenBuilding.maxLevel = 5;
            Buildings.BloodElevator.maxLevel = 2;
            Buildings.ShootingBuilding.maxLevel = 3;
            Buildings.VitamineBuilding.maxLevel = 3;
            Buildings.ArtilleryBuilding.maxLevel = 2;

            // The first argument is 5, as in level 6, and the second is 800 instead of 850.
            player.Set(5, 800);

            // 55 here against 50 in level 6.
            priceForNextWave = 55;

			// Nicotine appears in this level only once, as a Spider block on path 1 in wave 8 at
			// time value 12.
			Global.Config.Units.Nicotine.hiddenTime = 14f;

            recommendedPillForLevel = 22;

            // Both reward values are higher than level 6's 150 and 170, while SetScore keeps 5, 3,
            // 1.
            SetDiamonds(180, 200);
            SetScore(5, 3, 1);
			
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, 
                                               "AL_Restriction_WaveType_Medium"));
			AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, 
                                               "AL_Restriction_WaveType_LifeCount_5"));
			// Only this level in the document adds the NoOxygenBuilding restriction text.
			AddRestriction(new GameRestriction(GameRestriction.Type.NoOxygenBuilding, 
                                               "AL_Restriction_WaveType_NoOxygenBuilding"));

            SetLevelOrientation(LevelOrientation.Top);
        }

        //------------------------------------------------------------------------------------------
        protected override void SetupWaves()
        {
            // Each wave gets delay + firstWaveDelay. Waves 1 to 15 get 16, 41, 66, 101, 141,
            // 181, 226, 261, 296, 331, 371, 421, 466, 501 and 551.
            float firstWaveDelay	= 16f;  
            float delay				= 0f;

            //-- 1 wave
            WaveData wave1 = new WaveData(0, delay+firstWaveDelay);
            // Wave 1 already uses two paths, unlike level 6, whose waves 1 to 6 stay on path 0.
            wave1.SetPathIndex(0);
            wave1.SetTimeMove(0f);
            wave1.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
            wave1.SetTimeMove(6f);
            // SetWaveBlockDefenseOne takes an extra 0 here, while level 6's call of the same
            // method passes only a unit type.
            wave1.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Angina_Pro, 0);
            
            wave1.SetPathIndex(1);
            wave1.SetTimeMove(8f);
            wave1.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Cold_Pro, 0);
            
            AddNewWave(wave1);     
			
			delay += 25f;

            //---------------------------------------
            WaveData wave2 = new WaveData(0, delay+firstWaveDelay);
            wave2.SetPathIndex(0);
            // Path 0 starts at 12 while path 1, written after it, starts at 0, so the order of
            // groups in the code is not their order in time.
            wave2.SetTimeMove(12f);
            wave2.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Angina_Pro, 2f);
            wave2.SetTimeMove(15f);
            wave2.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2f);
            
            wave2.SetPathIndex(1);
            wave2.SetTimeMove(0f);
            wave2.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2f);
            
            AddNewWave(wave2);    
            
            delay += 25f;
            
            //---------------------------------------
            WaveData wave3 = new WaveData(0, delay+firstWaveDelay);
            wave3.SetPathIndex(0);
            wave3.SetTimeMove(12f);
            wave3.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Angina_Pro, 2f);
            wave3.SetTimeMove(15f);
            wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
            
            wave3.SetPathIndex(1);
            wave3.SetTimeMove(0f);
            wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
            wave3.SetTimeMove(6f);
            wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);

            AddNewWave(wave3);
			
			delay += 35f;

			//---------------------------------------
			WaveData wave4 = new WaveData(0, delay+firstWaveDelay);
			// Wave 4 alternates paths in time, with path 0 at 0 and 14 and path 1 at 7 and 21,
			// each block 7 after the one before it on the other path.
			wave4.SetPathIndex(0);
			wave4.SetTimeMove(0f);
			wave4.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 3f);
			wave4.SetTimeMove(14f);
			wave4.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 3f);
			
			wave4.SetPathIndex(1);
			wave4.SetTimeMove(7f);
			wave4.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);
			wave4.SetTimeMove(21f);
			wave4.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);
			
			AddNewWave(wave4);

			delay += 40f;

			//---------------------------------------
			WaveData wave5 = new WaveData(0, delay+firstWaveDelay);
			wave5.SetPathIndex(0);
			wave5.SetTimeMove(0f);
			wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave5.SetTimeMove(9f);
			wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

			wave5.SetPathIndex(1);
			wave5.SetTimeMove(6f);
			wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave5.SetTimeMove(12f);
			wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			AddNewWave(wave5);
			
			delay += 40f;

			//---------------------------------------
			WaveData wave6 = new WaveData(0, delay+firstWaveDelay, true);
			wave6.SetPathIndex(0);
			// Quad blocks fall at 0 and 12 on path 0 and at 6 and 18 on path 1, so merged they run
			// 0, 6, 12, 18.
			wave6.SetTimeMove(0f);
			wave6.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3f);
			wave6.SetTimeMove(12f);
			wave6.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 2f);
			
			wave6.SetPathIndex(1);
			wave6.SetTimeMove(6f);
			wave6.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 3f);
			wave6.SetTimeMove(18f);
			wave6.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold_Pro, 2f);
			
			AddNewWave(wave6);

			delay += 45f;

			//---------------------------------------
			WaveData wave7 = new WaveData(0, delay+firstWaveDelay);
			wave7.SetPathIndex(0);
			wave7.SetTimeMove(0f);
			wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave7.SetTimeMove(10f);
			wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);

			// Wave 7 is the first to use path 2, and it skips path 1. DunaWorm also first appears
			// here.
			wave7.SetPathIndex(2);
			wave7.SetTimeMove(12f);
			wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f);
			AddNewWave(wave7);

			delay += 35f;

			//---------------------------------------
			WaveData wave8 = new WaveData(0, delay+firstWaveDelay);
			wave8.SetPathIndex(0);
			wave8.SetTimeMove(0f);
			wave8.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);
			
			wave8.SetPathIndex(1);
			wave8.SetTimeMove(6f);
			wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 4f);
			wave8.SetTimeMove(12f);
			wave8.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Nicotine);
			
			wave8.SetPathIndex(2);
			wave8.SetTimeMove(9f);
			wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);

			AddNewWave(wave8);

			delay += 35f;

			//---------------------------------------
			WaveData wave9 = new WaveData(0, delay+firstWaveDelay);
			wave9.SetPathIndex(0);
			wave9.SetTimeMove(0f);
			// Waves 9 to 12 keep every block within time values 0 to 4 of their group.
			wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave9.SetTimeMove(1f);
			wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			wave9.SetTimeMove(2f);
			wave9.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 1f);

			wave9.SetPathIndex(2);
			wave9.SetTimeMove(0f);
			wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave9.SetTimeMove(2f);
			wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);

			AddNewWave(wave9);

			delay += 35f;

			//---------------------------------------
			WaveData wave10 = new WaveData(0, delay+firstWaveDelay);
			wave10.SetTimeMove(0f);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave10.SetTimeMove(1f);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			wave10.SetTimeMove(2f);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);

			wave10.SetPathIndex(2);
			wave10.SetTimeMove(0f);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave10.SetTimeMove(2f);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			
			AddNewWave(wave10);
			
			// Delay goes from 315 to 355 here, so wave 11 starts at 355 + 16 = 371.
			delay += 40f;
			
			//---------------------------------------
			WaveData wave11 = new WaveData(0, delay+firstWaveDelay);
			wave11.SetTimeMove(0f);
			wave11.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave11.SetTimeMove(1f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			wave11.SetTimeMove(4f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			
			wave11.SetPathIndex(2);
			wave11.SetTimeMove(0f);
			wave11.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave11.SetTimeMove(1f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave11.SetTimeMove(4f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			
			AddNewWave(wave11);
			
			delay += 50f;
			
			//---------------------------------------
			WaveData wave12 = new WaveData(0, delay+firstWaveDelay);
			wave12.SetTimeMove(0f);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave12.SetTimeMove(1f);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			wave12.SetTimeMove(3f);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			
			wave12.SetPathIndex(2);
			wave12.SetTimeMove(0f);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave12.SetTimeMove(1f);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			
			AddNewWave(wave12);
			
			delay += 45f;

			//---------------------------------------
			WaveData wave13 = new WaveData(0, delay+firstWaveDelay);
			wave13.SetPathIndex(0);
			wave13.SetTimeMove(0f);
			// SetWaveBlockDefense666 takes two unit types. Wave 13 uses it twice with the same
			// pair, on path 0 at 0 and on path 1 at 15.
			wave13.SetWaveBlockDefense666(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Pneumococcus);
			
			wave13.SetPathIndex(1);
			wave13.SetTimeMove(15f);
			wave13.SetWaveBlockDefense666(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Pneumococcus);

			wave13.SetPathIndex(2);
			wave13.SetTimeMove(0f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 1f);
			
			AddNewWave(wave13);

			delay += 35f;

			//---------------------------------------
			WaveData wave14 = new WaveData(0, delay+firstWaveDelay);
			wave14.SetPathIndex(0);
			wave14.SetTimeMove(0f);
			// Wave 14 spreads its starts out: 0 and 10 on path 0, 17 on path 2 and 26 on path 1.
			wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 5f);
			wave14.SetTimeMove(10f);
			wave14.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3f);

			wave14.SetPathIndex(1);
			wave14.SetTimeMove(26f);
			wave14.SetWaveBlockDefense666(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Pneumococcus);
			
			wave14.SetPathIndex(2);
			wave14.SetTimeMove(17f);
			// SetWaveBlockDefenseSpider is called here with a second unit type, while wave 8 calls
			// it with one.
			wave14.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Flu);
			
			AddNewWave(wave14);

			delay += 50f;

			//---------------------------------------
			WaveData wave15 = new WaveData(0, delay+firstWaveDelay, true);
			wave15.SetPathIndex(0);
			wave15.SetTimeMove(0f);
			wave15.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave15.SetTimeMove(3f);
			wave15.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 1f);
			wave15.SetTimeMove(4f);
			wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			wave15.SetTimeMove(5f);
			wave15.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 1f);
			wave15.SetTimeMove(8f);
			wave15.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);

			wave15.SetPathIndex(2);
			wave15.SetTimeMove(4f);
			// This is the only block call in either file given four arguments.
			wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 3f, 0, 2f);

			AddNewWave(wave15);

			delay += 75f;
        }
    }//end of class LevelConfig_7_Appendix_Medium
}//end of namespace Waves
