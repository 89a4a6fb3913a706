/*
 * Configures one level by overriding two hooks of WaveConfig. SetupLevel sets the level name,
 * panel and level orientation, building level caps, player values, wave price, diamonds and
 * restrictions. SetupWaves builds the wave schedule in one loop over i. Each range of i forms a
 * band that picks the unit types, formation calls and counts. Each iteration makes one WaveData
 * that starts at waveInitTime + waveMove, adds it, then pushes waveMove forward by that band's
 * gap, so start times only grow.
 */
using UnityEngine;
using UI.AboutLevel;

namespace Waves
{
	/// <summary>
	/// Holds no fields of its own; all state is set through base-class members inside the two
	/// overrides.
	/// </summary>
	public class LevelConfig_15_Brain : WaveConfig {

		public LevelConfig_15_Brain ()
		{
		}

	
		/// <summary>
		/// Setup the level.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_15_Brain");
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			
			// These caps are written through type and global paths rather than this instance, so
			// any code that reads them afterwards sees 10.
			Buildings.OxygenBuilding.maxLevel = 10;
			Buildings.BloodElevator.maxLevel = 10;
			Buildings.ShootingBuilding.maxLevel = 10;
			Buildings.VitamineBuilding.maxLevel = 10;
			Buildings.ArtilleryBuilding.maxLevel = 10;
			
			// The 30 here matches the _30 suffix of the LifeCount restriction key below; change
			// both together.
			player.Set(30, 2600);
			priceForNextWave = 20;
			// Like the caps above, this is written to shared config, not to this level object.
			Global.Config.Units.Nicotine.hiddenTime = 38f;
			
			recommendedPillForLevel = 60;
			
			SetDiamonds(500, 500);
			
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, 
				"AL_Restriction_WaveType_Infinity"));
			AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, 
				"AL_Restriction_WaveType_LifeCount_30"));
				
			SetLevelOrientation(LevelOrientation.Top);
		}

		/// <summary>
		/// Setups the waves.
		/// </summary>
		protected override void SetupWaves()
		{
			// The first wave starts at 10; waveMove is the running offset added to it and is never
			// reset.
			float waveInitTime = 10;
			float waveMove = 0;
			
			WaveData w;

			// baseCount is the base unit count for several bands. bandWidth is the band width, which is
			// subtracted so each band restarts its count.
			int baseCount = 4;
			int bandWidth = 10;
			
			// The else-if chain tests bands in order, so the repeated lower bounds in the
			// conditions are already implied. Each band's count and gap subtract the band start,
			// so they restart at that band's first i.
			for (int i = 1; i < 180; i++)
			{
				if (i < 10)
				{
					// Trace for i = 1: start 10 + 0, count 4 + 1 = 5, then waveMove grows by 9; i
					// = 9 gives 13 units.
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, baseCount + i);
					AddNewWave(w);
					waveMove += 8 + i;
				}
				else if (i >= 10 && i < 20)
				{			
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// The -1 * bandWidth term restarts the count, so i = 10 gives 4 units and a
					// gap of 8.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, baseCount + i  -1 * bandWidth);
					AddNewWave(w);
					waveMove += 8 + i - bandWidth * 1;				
				}
				else if (i >= 20 && i < 30)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Flu starts at 6 units for i = 20 instead of baseCount.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 6 + i -  2 * bandWidth);
					AddNewWave(w);
					waveMove += 8 + i - bandWidth * 2;				
				}
				else if (i >= 30 && i < 35)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// i = 30 gives 4 + 1 + 0 = 5 units, rising to 9 at i = 34, with gaps of 7 to
					// 11.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, baseCount + 1 + i - bandWidth * 3);
					AddNewWave(w);
					waveMove +=  7 + i- 30;			
				}
				else if (i >= 35 && i < 40)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// bandWidth * 3.5f makes this expression a float. It still comes out whole: i =
					// 35 gives 2 + 35 - 35 = 2 units.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2 + i - bandWidth * 3.5f);
					AddNewWave(w);
					waveMove +=  4 + i- 35;
				}
				
				else if (i >= 40 && i < 45)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// i = 40 gives 2 units and a gap of 4.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 2 + i - bandWidth * 4);
					AddNewWave(w);
					waveMove +=  4 + i- 40;
				}				
				else if (i >= 45 && i < 50)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// bandWidth * 4.5f equals 45, so counts run 6 to 10 as floats.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 6 + i - bandWidth * 4.5f);
					AddNewWave(w);
					waveMove +=  7 + i- 45;
				}
					
				else if (i >= 50 && i < 60)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Counts run 4 to 13 and gaps 5 to 14 for i = 50 to 59.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 4 + i - bandWidth * 5);
					AddNewWave(w);
					waveMove +=  5 + i - 50;
				}
				
				else if (i >= 60 && i < 65)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2 + i - 60 );
					AddNewWave(w);
					waveMove +=  8 + i - 60;
					// The last Volt wave leaves an extra 20 before H1N1 starts, for a gap of 12 +
					// 20 = 32.
					if (i == 64)
					{
						waveMove += 20;
					}
				}
				
				else if (i >= 65 && i < 70)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4 + i - 65 );
					AddNewWave(w);
					waveMove +=  8 + i - 65;				
				}
				
				else if (i >= 70 && i < 75)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// This call passes two more arguments, 0 and 2, that the single-count calls
					// above leave out.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, baseCount + i  - 70 , 0, 2);
					AddNewWave(w);
					waveMove +=  8 + i - 70;				
				}
				
				else if (i == 75)
				{
					// Only wave 75 uses a nonzero SetTimeMove before a Tail block, and its 110 gap
					// is the largest so far.
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(20);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 14  , 0, 3);
					AddNewWave(w);
					waveMove += 110;				
				}
				
				else if (i >= 76 && i < 80)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// The SetTimeMove values rise 0, 4, 8 ahead of each block. Moving a setter or
					// a block call changes which value comes before which block.
					w.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Volt);
					w.SetTimeMove(4);
					w.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);
					w.SetTimeMove(8);
					w.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.DunaWorm);
					AddNewWave(w);
					// bandWidth * 7.6f equals 76, so the gaps are 12 to 15 for i = 76 to 79.
					waveMove +=  12 + i - bandWidth * 7.6f;				
				}
				
				else if (i >= 80 && i < 85)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Volt);
					w.SetTimeMove(5);
					w.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Flu);
					w.SetTimeMove(10);
					w.SetWaveBlockDefensePlus(NewUnits.UnitTypes.DunaWorm);
					AddNewWave(w);
					// bandWidth * 8 equals 80, so the gaps run 17 to 21.
					waveMove +=  17 + i - bandWidth * 8;				
				}				
				
				else if (i >= 85 && i < 90)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rocky, 1);
					w.SetTimeMove(3);
					w.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.H1N1);
					w.SetTimeMove(9);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 3);
					AddNewWave(w);
					// bandWidth * 8.5f equals 85, giving float gaps of 14 to 18.
					waveMove +=  14 + i - bandWidth * 8.5f;				
				}	
				
				else if (i >= 90 && i < 95)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Alcohol);
					w.SetTimeMove(6);
					w.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.H1N1);
					w.SetTimeMove(12);
					w.SetWaveBlockDefenseTriangleRPlus(NewUnits.UnitTypes.DunaWorm);
					AddNewWave(w);
					// Gaps run 18 to 22; the 12 after the last SetTimeMove is shorter than each
					// gap.
					waveMove +=  18 + i - bandWidth * 9;				
				}	
				
				else if (i >= 95 && i < 100)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Alcohol, NewUnits.UnitTypes.Pneumococcus);
					w.SetTimeMove(6);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
					w.SetTimeMove(12);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Pneumococcus);
					AddNewWave(w);
					// bandWidth * 9.5f equals 95, so gaps again run 18 to 22.
					waveMove +=  18 + i - bandWidth * 9.5f;				
				}
				
				else if (i >= 100 && i < 105)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Counts run 2 to 6 for i = 100 to 104.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2 + i - 100 );
					AddNewWave(w);
					waveMove +=  4 + i - 100;
					// Wave 104 ends the band with 4 + 4 + 30 = 38 before Cholesterol.
					if (i == 104)
					{
						waveMove += 30;
					}
				}
				
				else if (i >= 105 && i < 110)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Counts run 3 to 7 and gaps 4 to 8.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 3 + i - 105 );
					AddNewWave(w);
					waveMove +=  4 + i - 105;				
				}
				
				else if (i >= 110 && i < 120)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Counts run 5 to 14 and gaps 7 to 16.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 5 + i - 110 );
					AddNewWave(w);
					waveMove +=  7 + i - 110;				
				}
				
				else if (i >= 120 && i < 130)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Six blocks are spread over SetTimeMove values 0 to 31.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 3);
					w.SetTimeMove(5);
					w.SetWaveBlockDefenseSpiderPneu(NewUnits.UnitTypes.Alcohol, NewUnits.UnitTypes.Pneumococcus);
					w.SetTimeMove(11);
					w.SetWaveBlockDefenseSpiderPneu(NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
					w.SetTimeMove(17);
					w.SetWaveBlockDefenseSpiderPneu(NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Pneumococcus);
					w.SetTimeMove(25);
					w.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
					w.SetTimeMove(31);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm_Pro, 5);
					AddNewWave(w);
					// The 39 to 48 gaps exceed the last SetTimeMove of 31.
					waveMove +=  39 + i - 120;				
				}
				
				else if (i >= 130 && i < 140)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(2);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 10 );
					w.SetTimeMove(2);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rabies_Mini, 14);
					w.SetTimeMove(14);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rocky, 2);
					w.SetTimeMove(20);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm_Pro, 6);
					AddNewWave(w);
					// Gaps run 32 to 41 for i = 130 to 139.
					waveMove +=  32 + i - 130;				
				}
				
				else if (i >= 140 && i < 150)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 6);
					w.SetTimeMove(9);
					w.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rocky, 6);
					w.SetTimeMove(17);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm_Pro, 8);
					AddNewWave(w);
					// Gaps run 28 to 37.
					waveMove +=  28 + i - 140;	
				}
				
				else if (i == 150)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(20);
					// Wave 150 holds both boss types, at SetTimeMove 20 and 40, followed by a
					// fixed 90 gap.
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 3 , 0, 3);
					w.SetTimeMove(40);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 3 , 0, 3);
					AddNewWave(w);
					waveMove += 90;				
				}
				
				else if (i >= 151 && i < 160)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.DunaWorm_Pro, 11);
					w.SetTimeMove(13);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 2);
					w.SetTimeMove(17);
					w.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rocky, 6);
					AddNewWave(w);
					// Gaps run 24 to 32; wave 159 adds 50, giving 82 before the final wave.
					waveMove +=  24 + i - 151;	
					if ( i == 159)
					{
						waveMove += 50;
					}
				}
				
				else if (i == 160)
				{
					w = new WaveData(0, waveInitTime + waveMove);
					w.SetPathIndex(0);
					w.SetTimeMove(0);
					// Four Spider blocks at 6-step SetTimeMove values, then a single CancerBoss
					// Tail at 24.
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
					w.SetTimeMove(6);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
					w.SetTimeMove(12);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
					w.SetTimeMove(18);
					w.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
					w.SetTimeMove(24);
					w.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 1);
					AddNewWave(w);
					// Wave 160 is the last one built.
					waveMove +=  50;
				}
				
			}
		}
	}
}
