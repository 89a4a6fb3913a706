/*
 * Sets up one level. SetupLevel fills in its fixed settings: name, panel and level orientation,
 * building caps, player and economy values, score array and the restrictions it shows. SetupWaves
 * builds the wave schedule in a single loop over i, where an if-else chain picks a band by range.
 * Each band creates a WaveData starting at timer + delay, adds unit blocks, registers it with
 * AddNewWave, and then raises delay by a gap that mostly grows with the index inside the band.
 * Every gap is positive and delay only accumulates, so each wave's start depends on the gaps of
 * all the waves before it.
 */
using System;

namespace Waves
{
	public class LevelConfig_15_Brain_Medium : WaveConfig
	{
		public LevelConfig_15_Brain_Medium()
		{
		}
		
		/// <summary>
		/// Fills in the level's fixed settings through base-class setters and fields; none of these
		/// values are read by the bands in SetupWaves.
		/// </summary>
		protected override void	SetupLevel()
		{
			SetLevelNameLocalized("Level_15_Brain");
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);

			// All five building kinds get the same cap of 10, and each kind is set on its own
			// line.
			Buildings.OxygenBuilding.maxLevel = 10;
			Buildings.BloodElevator.maxLevel = 10;
			Buildings.ShootingBuilding.maxLevel = 10;
			Buildings.VitamineBuilding.maxLevel = 10;
			Buildings.ArtilleryBuilding.maxLevel = 10;
			
			player.Set(20, 3000);
			priceForNextWave = 20;
			// Writes into Global.Config rather than a member of this config, so 38 is the value
			// any later reader of that setting sees.
			Global.Config.Units.Nicotine.hiddenTime = 38;
			recommendedPillForLevel = 70;
			SetDiamonds(500, 500);
			
			SetScore(new int[] {5, 3, 1});
			
			// Each restriction pairs a type with a localization key; only the speed restriction
			// also passes a value, Speed_2x.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Infinity"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_20"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.SpeedOfGame, "AL_Restriction_Speed_2x",
			                                                 UI.AboutLevel.GameRestriction.SpeedOfGame.Speed_2x));	
			SetLevelOrientation(WaveConfig.LevelOrientation.Top);
		}

		protected override void	SetupWaves()
		{
			// timer is a fixed 10 added to every start time, and delay is the running sum of gaps;
			// the first wave starts at 10, and after i = 1 adds 9, the second starts at 19.
			float timer = 10;
			float delay = 0;
			// Only some bands use baseCount and bandWidth; the others use literals, so changing either one alters
			// just those bands. i - k * bandWidth is the index within the band that starts at k * bandWidth.
			int baseCount = 4, bandWidth = 10;
			
			WaveData wave;
			
			// Branches are tested in order and each range begins where the previous one ended, so
			// moving a boundary means changing both neighbouring branches; a changed gap also
			// shifts the start of every later wave.
			for (int i = 1; i < 180; ++i)
			{
				if (i < 10)
				{
				// Counts run 5..13 and gaps 9..17, so the nine gaps add 117 and the first
				// Angina_Pro wave starts at 10 + 117 = 127.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, baseCount + i);		AddNewWave(wave);
				
				delay += 8 + i;
				}
				
				else if (i >= 10 && i < 20)
				{
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, baseCount + i - 1 * bandWidth);		AddNewWave(wave);
				
				// Count and gap restart at the band start: i = 10 gives 4 units and a gap of 8, i
				// = 19 gives 13 and 17.
				delay += 8 + i - bandWidth*1;
				}
				
				else if (i >= 20 && i < 30)
				{
				// Flu counts run 6..15 with gaps 8..17.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 6 + i - 2 * bandWidth);		AddNewWave(wave);
				
				delay += 8 + i - bandWidth*2;
				}
				
				else if (i >= 30 && i < 35)
				{
				// Five waves with counts 5..9 and gaps 7..11.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 5 + i - 3 * bandWidth);		AddNewWave(wave);
				
				delay += 7 + i - 30;
				}
				
				else if (i >= 35 && i < 40)
				{
				// 3.5f * bandWidth is 35, so the count runs from 2 to 6 but the expression is a float, not
				// an int.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2 + i - 3.5f * bandWidth);		AddNewWave(wave);
				
				delay += 4 + i - 35;
				}

				else if (i >= 40 && i < 45)
				{
				// Counts 2..6 and gaps 4..8, the same shape as the Nicotine_Pro band above.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 2 + i - 4 * bandWidth);		AddNewWave(wave);
				
				delay += 4 + i - 40;
				}

				else if (i >= 45 && i < 50)
				{
				// 4.5f * bandWidth is 45, giving float counts 6..10; gaps are 7..11.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 6 + i - 4.5f * bandWidth);		AddNewWave(wave);
				
				delay += 7 + i - 45;
				}

				else if (i >= 50 && i < 60)
				{
				// Counts 4..13, gaps 5..14.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 4 + i - 5 * bandWidth);		AddNewWave(wave);
				
				delay += 5 + i - 50;
				}

				else if (i >= 60 && i < 65)
				{
				// Counts 2..6, gaps 8..12.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2 + i - 60);		AddNewWave(wave);
				
				delay += 8 + i - 60;
				
				// After the last Volt wave the gap becomes 12 + 20 = 32, a pause before the H1N1
				// band.
				if (i == 64)
				{
					delay += 20;
				}
				}

				else if (i >= 65 && i < 70)
				{
				// Counts 4..8, gaps 8..12.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4 + i - 65);		AddNewWave(wave);
				
				delay += 8 + i - 65;
				}

				else if (i >= 70 && i < 75)
				{
				// Counts 4..8 through baseCount; the extra 0 and 2f arguments are the same for all
				// five waves.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, baseCount + i - 70, 0, 2f);		AddNewWave(wave);
				
				delay += 8 + i - 70;
				}

				else if (i == 75)
				{
				// A single boss wave whose block follows a time value of 20 instead of 0; the 110
				// added afterwards is the longest gap in the schedule.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(20f);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 14, 0, 3f);		AddNewWave(wave);
				
				delay += 110;
				}

				else if (i >= 76 && i < 80)
				{
				// From here on, each wave stacks several blocks, and SetTimeMove is set before
				// each block call, with rising values 0, 4, 8.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Volt);
				wave.SetTimeMove(4);		wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Flu);
				wave.SetTimeMove(8);		wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.DunaWorm);		AddNewWave(wave);
				
				// bandWidth * 7.6f is 76, so the gaps run from 12 to 15 across i = 76..79.
				delay += 12 + i - bandWidth*7.6f;
				}

				else if (i >= 80 && i < 85)
				{
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Volt);
				wave.SetTimeMove(5);		wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Flu);
				wave.SetTimeMove(10);		wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.DunaWorm);		AddNewWave(wave);
				
				// bandWidth * 8 is 80, so the gaps run from 17 to 21.
				delay += 17 + i - bandWidth*8;
				}

				else if (i >= 85 && i < 90)
				{
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rocky, 1);
				wave.SetTimeMove(3);		wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.H1N1);
				wave.SetTimeMove(9);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 3);		AddNewWave(wave);
				
				// bandWidth * 8.5f is 85, so the gaps run from 14 to 18.
				delay += 14 + i - bandWidth*8.5f;
				}

				else if (i >= 90 && i < 95)
				{
				// Spider, Koso and TriangleRPlus blocks follow time values 0, 6, 12; gaps are
				// 18..22.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Alcohol);
				wave.SetTimeMove(6);		wave.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.H1N1);
				wave.SetTimeMove(12);		wave.SetWaveBlockDefenseTriangleRPlus(NewUnits.UnitTypes.DunaWorm);		AddNewWave(wave);
				
				delay += 18 + i - bandWidth*9;
				}

				else if (i >= 95 && i < 100)
				{
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Alcohol, NewUnits.UnitTypes.Pneumococcus);
				wave.SetTimeMove(6);		wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
				wave.SetTimeMove(12);		wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Pneumococcus);		AddNewWave(wave);
				
				// bandWidth * 9.5f is 95, so the gaps run from 18 to 22.
				delay += 18 + i - bandWidth*9.5f;
				}

				else if (i >= 100 && i < 105)
				{
				// Counts 2..6, gaps 4..8.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2 + i - 100);		AddNewWave(wave);
				
				delay += 4 + i - 100;
				
				// The last wave of the band gets 8 + 30 = 38 before the Cholesterol band.
				if (i == 104)
				{
					delay += 30;
				}
				}

				else if (i >= 105 && i < 110)
				{
				// Counts 3..7, gaps 4..8.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 3 + i - 105);		AddNewWave(wave);
				
				delay += 4 + i - 105;
				}

				else if (i >= 110 && i < 120)
				{
				// Counts 5..14, gaps 7..16.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 5 + i - 110);		AddNewWave(wave);
				
				delay += 7 + i - 110;
				}

				else if (i >= 120 && i < 130)
				{
				// Six blocks on one wave, following time values 0, 5, 11, 17, 25, 31. Gaps are
				// 39..48, and the 120f literal makes the sum a float, which delay already is.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 3);		wave.SetTimeMove(5);		wave.SetWaveBlockDefenseSpiderPneu(NewUnits.UnitTypes.Alcohol, NewUnits.UnitTypes.Pneumococcus);
				wave.SetTimeMove(11);	wave.SetWaveBlockDefenseSpiderPneu(NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
				wave.SetTimeMove(17);	wave.SetWaveBlockDefenseSpiderPneu(NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Pneumococcus);
				wave.SetTimeMove(25);	wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
				wave.SetTimeMove(31);	wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm_Pro, 5);		AddNewWave(wave);
				
				delay += 39 + i - 120f;
				}

				else if (i >= 130 && i < 140)
				{
				// Both the Angina_Pro and Rabies_Mini blocks follow a time value of 2, then come
				// Rocky at 14 and DunaWorm_Pro at 20; gaps are 32..41.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(2);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 10);
				wave.SetTimeMove(2);		wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rabies_Mini, 14);
				wave.SetTimeMove(14);	wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rocky, 2);
				wave.SetTimeMove(20);	wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm_Pro, 6);		AddNewWave(wave);
				
				delay += 32 + i - 130f;
				}

				else if (i >= 140 && i < 150)
				{
				// Time values 0, 9, 17; gaps 28..37.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 6);
				wave.SetTimeMove(9);		wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rocky, 6);
				wave.SetTimeMove(17);	wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm_Pro, 8);		AddNewWave(wave);
				
				delay += 28 + i - 140;
				}

				else if (i == 150)
				{
				// Two bosses on one wave, after time values 20 and 40, followed by a fixed gap of
				// 90.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(20f);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 3, 0, 3);
				wave.SetTimeMove(40);		wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 3, 0, 3);		AddNewWave(wave);
				
				delay += 90;
				}

				else if (i >= 151 && i < 160)
				{
				// Time values 0, 13, 17; gaps 24..32.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.DunaWorm_Pro, 11);
				wave.SetTimeMove(13);		wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 2);
				wave.SetTimeMove(17);	wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rocky, 6);		AddNewWave(wave);
				
				delay += 24 + i - 151;
				
				// The final gap of this band is 32 + 50 = 82 before the wave at i = 160.
				if (i == 159)
				{
					delay += 50;
				}
				}
				else if (i == 160)
				{
				// Four identical Spider blocks at time values 0, 6, 12 and 18, then a single
				// CancerBoss tail at 24.
				wave = new WaveData(0, timer + delay);		wave.SetPathIndex(0);		wave.SetTimeMove(0);		wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
				wave.SetTimeMove(6);		wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
				wave.SetTimeMove(12);	wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
				wave.SetTimeMove(18);	wave.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.CancerBoss);
				wave.SetTimeMove(24);	wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 1);		AddNewWave(wave);
				
				delay += 50;
				}
			}
		}
	}
}
