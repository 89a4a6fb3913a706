/*
 * Sets up one level of a wave-based game. SetupLevel sets the level name, the panel and level
 * orientation, player values, building level caps, the diamonds, score values and three gameplay
 * restrictions. SetupWaves builds ten waves in order. Each wave starts at a fixed offset plus the
 * gaps added after the waves before it. Inside each wave, unit blocks are queued, and each block
 * is timed by the SetTimeMove call placed just before it.
 */
using UnityEngine;
using UI.AboutLevel;

namespace Waves
{
	public class LevelConfig_9_Pancreas_Medium : WaveConfig
	{

		public LevelConfig_9_Pancreas_Medium () : base()
		{

		}

		protected override void SetupLevel ()
		{
			SetLevelNameLocalized ("Level_9_Pancreas");

			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);


			player.Set (5, 1000);
			priceForNextWave = 60;

			// The oxygen building is capped at level 5, while the other four building types listed
			// here are capped at 3.
			Buildings.OxygenBuilding.maxLevel = 5;
			Buildings.BloodElevator.maxLevel = 3;
			Buildings.ShootingBuilding.maxLevel = 3;
			Buildings.VitamineBuilding.maxLevel = 3;
			Buildings.ArtilleryBuilding.maxLevel = 3;

			recommendedPillForLevel = 32;

			SetDiamonds (250, 260);

			// The three score values fall from 5 to 3 to 1; keep them in this order if you edit
			// them.
			SetScore (new int[3]{5,3,1});

			// Each restriction pairs a type with a localization key and passes null as the third
			// argument; the key strings must match entries in the localization data.
			AddRestriction (new GameRestriction (GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium", null));
			AddRestriction (new GameRestriction (GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5", null));
			AddRestriction (new GameRestriction (GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator", null));

			SetLevelOrientation (LevelOrientation.Top);
		}

		protected override void SetupWaves ()
		{
			
			// Start times add up. The first wave starts at 16, then 46, 71, 101, 131, 181, 231,
			// 271, 316 and 376, because each block adds its gap to wait_time after its wave is
			// built.
			float time_offset = 16f;
			float wait_time = 0.0f;


			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				// All ten waves pass the same pair, 0 and 1, to SetPathIndexRand.
				w.SetPathIndexRand (0, 1);
				// SetTimeMove must come before the block call it times. Within each wave the
				// values only rise, starting at 0.
				w.SetTimeMove (0f);

				// The Quad2, CikCak and Tail block calls take a float as a second argument, but
				// the TriangleR calls take none.
				w.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Angina_Pro, 5f);
				w.SetTimeMove (10f);
				w.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Cold_Pro, 5f);

				AddNewWave (w);

				wait_time += 30f;
			}




			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				// Waves two to four repeat the same Volt triangle block, growing from three to
				// five to seven blocks.
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (3);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (9f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);

				AddNewWave (w);

				wait_time += 25f;
			}




			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (3);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (9f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (12f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (15f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);

				AddNewWave (w);

				wait_time += 30f;
			}





			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (3);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (9f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (12f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (15f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (21f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);
				w.SetTimeMove (24f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Volt);

				AddNewWave (w);

				wait_time += 30f;
			}




			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Flu, 5f);
				w.SetTimeMove (10f);
				w.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Flu, 5f);
				w.SetTimeMove (20f);
				// The DunaWorm tail blocks come after the Flu blocks. The next wave raises the Flu
				// value from 5 to 6 and the worm values from 1 and 2 to 2 and 3.
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1f);
				w.SetTimeMove (25f);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 2f);

				AddNewWave (w);

				wait_time += 50f;
			}






			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Flu, 6f);
				w.SetTimeMove (10f);
				w.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Flu, 6f);
				w.SetTimeMove (20f);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 2f);
				w.SetTimeMove (25f);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 3f);

				AddNewWave (w);

				wait_time += 50f;
			}







			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				// This wave and the next both send three H1N1 tail blocks. The next one doubles
				// the float argument to 2 and spaces the blocks 6 apart instead of 3 then 6.
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 1f);
				w.SetTimeMove(3);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 1f);
				w.SetTimeMove(9f);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 1f);

				AddNewWave (w);

				wait_time += 40f;
			}


			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2f);
				w.SetTimeMove(6f);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2f);
				w.SetTimeMove(12f);
				w.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2f);

				AddNewWave (w);

				wait_time += 45f;
			}



			{  
				WaveData w = new WaveData (0, time_offset + wait_time, false);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(12f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(24f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);

				AddNewWave (w);

				wait_time += 60f;
			}


			{  
				// Only this last wave passes true as the third constructor argument; every earlier
				// wave passes false.
				WaveData w = new WaveData (0, time_offset + wait_time, true);
				w.SetPathIndexRand (0, 1);
				w.SetTimeMove (0f);

				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(6f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(12f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(24f);

				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(30f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);
				w.SetTimeMove(36f);
				w.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.H1N1);

				AddNewWave (w);

				// Nothing is built after this wave, so adding 45 here changes no start time.
				wait_time += 45f;
			}




		}

	}
}
