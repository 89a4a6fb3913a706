/*
 * Builds the hard variant of level 8 by overriding the two setup hooks of WaveConfig. SetupLevel
 * sets the level-wide values: localized name, hero panel orientation, building level caps, player
 * and wave price values, diamonds, score array, recommended pill and the restrictions listed for
 * the player. SetupWaves builds thirteen WaveData objects and registers them in order with
 * AddNewWave. Each wave's start value is the fixed delay plus a running addDelay, and the gap
 * added after each wave sets the spacing between waves.
 */
using UnityEngine;
using NewUnits;

namespace Waves
{
	public class LevelConfig_8_LargeIntestine_Hard : WaveConfig
	{
		public LevelConfig_8_LargeIntestine_Hard()
		{
		}

		/// <summary>
		/// Only assigns values and adds restrictions; nothing here depends on the waves built in
		/// SetupWaves.
		/// </summary>
		protected override void SetupLevel()
		{	
			SetLevelNameLocalized("Level_8_LargeIntestine");
			// Uses the top orientation of the hero panel for this level.
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			
			// Caps each building type at its own maximum level: oxygen 5, blood elevator 3,
			// shooting 3, vitamine 3, artillery 2.
			Buildings.OxygenBuilding.maxLevel = 5;
			Buildings.BloodElevator.maxLevel = 3;
			Buildings.ShootingBuilding.maxLevel = 3;
			Buildings.VitamineBuilding.maxLevel = 3;
			Buildings.ArtilleryBuilding.maxLevel = 2;

			// Passes 1 and 800 to the player object; their meaning lies in Set, so check it before
			// changing either value.
			player.Set(1, 800);
			priceForNextWave = 55;
			// Passes two diamond amounts, 200 and 240.
			SetDiamonds(200, 240);
			// Passes three score values, all set to 1.
			SetScore(new int[3] { 1, 1, 1 });
			
			recommendedPillForLevel = 30;
			// Each restriction pairs a GameRestriction type with a localization key; five are
			// added, in the order listed here.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.BonusSpeed, "AL_Restriction_Bonuses_Special"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoOxygenBuilding, "AL_Restriction_WaveType_NoOxygenBuilding"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator"));
		}

		/// <summary>
		/// Every wave follows the same pattern: create a WaveData, choose path 0 and add its
		/// blocks, choose path 1 and add its blocks, then pass the WaveData to AddNewWave. Because
		/// the block calls take no path or time argument, the SetPathIndex and SetTimeMove calls
		/// just before each block are what place it.
		/// </summary>
		protected override void SetupWaves()
		{
			// Fixed base start value shared by all waves; addDelay grows after each wave and is
			// added on top.
			float delay = 16;
            // Running total of the gaps between waves, starting at zero so wave 1 starts at 16.
            float addDelay = 0;

			// 1
			WaveData waveData = new WaveData (0, delay + addDelay);

			// Path 0 blocks are added first; times within one path rise from block to block.
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 4); 

			// Path 1 starts its Angina_Pro block at time 8 instead of 0, so the two paths do not
			// spawn together.
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 4); 

			AddNewWave (waveData);
            
            // Gap after wave 1, so wave 2 starts at 16 + 20 = 36.
            addDelay += 20;
            
            // 2
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 4); 
            // A second block on the same path gets a later time, here a one-unit tail 6 after the
            // CikCak group.
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 1); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (8);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 4); 
            waveData.SetTimeMove (14);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 1); 

            AddNewWave (waveData);
            
            // Running total is now 45, so wave 3 starts at 61.
            addDelay += 25;
            
            // 3
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // Quad blocks take a unit type and a count, here 3; both paths mix Angina_Pro and
            // Cold_Pro Quads.
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (15);
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Cold_Pro, 3); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (5);
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (15);
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Cold_Pro, 3); 

            AddNewWave (waveData);
            
            // Total 75 gives wave 4 a start of 91.
            addDelay += 30;
            
            // 4
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // TriangleR and Plus blocks take only a unit type, with no count argument.
            waveData.SetWaveBlockDefenseTriangleR (UnitTypes.Angina_Pro); 
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 1); 
            waveData.SetTimeMove (14);
            waveData.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseTriangleR (UnitTypes.Angina_Pro); 
            waveData.SetTimeMove (11);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 1); 
            waveData.SetTimeMove (18);
            waveData.SetWaveBlockDefensePlus (UnitTypes.Angina_Pro); 

            AddNewWave (waveData);
            
            // Total 110 gives wave 5 a start of 126.
            addDelay += 35;
            
            // 5
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (8);
            // Flu appears as a single-unit tail between the Cold_Pro triangle and the Angina_Pro
            // tail.
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 1); 
            waveData.SetTimeMove (16);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 4); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (5);
            waveData.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (13);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 1); 
            waveData.SetTimeMove (21);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 4); 

            AddNewWave (waveData);
            
            // Total 150 gives wave 6 a start of 166.
            addDelay += 40;
            
            // 6
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // Wave 6 uses only Angina_Pro Quads, two per path at different times.
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (9);
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 3); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (5);
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (15);
            waveData.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 3); 

            AddNewWave (waveData);
            
            // Total 185 gives wave 7 a start of 201.
            addDelay += 35;
            
            // 7
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // Wave 7 holds only one Alcohol unit per path, both at time 0.
            waveData.SetWaveBlockDefenseTail (UnitTypes.Alcohol, 1); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Alcohol, 1); 

            AddNewWave (waveData); 
            
            // Total 205 gives wave 8 a start of 221.
            addDelay += 20;
            
            // 8
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // This Tail overload takes four arguments; path 0 uses AlcoholA and path 1 uses
            // AlcoholB with the same extra values 0 and 1.
            waveData.SetWaveBlockDefenseTail (UnitTypes.AlcoholA, 4, 0, 1); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.AlcoholB, 4, 0, 1); 

            AddNewWave (waveData);
            
            // Total 245 gives wave 9 a start of 261.
            addDelay += 40;
            
            // 9*
            waveData = new WaveData (0, delay + addDelay, true);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // Both paths run the same five-block sequence at times 0, 3, 15, 20 and 32, differing
            // only in AlcoholA versus AlcoholB.
            waveData.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (3);
            waveData.SetWaveBlockDefenseTail (UnitTypes.AlcoholA, 4, 0, 1); 
            waveData.SetTimeMove (15);
            waveData.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 2); 
            waveData.SetTimeMove (32);
            waveData.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTeR (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (3);
            waveData.SetWaveBlockDefenseTail (UnitTypes.AlcoholB, 4, 0, 1); 
            waveData.SetTimeMove (15);
            waveData.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 2); 
            waveData.SetTimeMove (32);
            waveData.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro); 

            AddNewWave (waveData); 
            
            // Gap of 65, the largest here; the total becomes 310 and wave 10 starts at 326.
            addDelay += 65;
            
            // 10
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            // Quad2 is called with three arguments here and with two at time 33, so two overloads
            // are in use.
            waveData.SetWaveBlockDefenseQuad2 (UnitTypes.Cold_Pro, 4, 1); 
            waveData.SetTimeMove (12);
            // Koso takes two unit types; each path pairs its own Alcohol variant with
            // Pneumococcus.
            waveData.SetWaveBlockDefenseKoso (UnitTypes.AlcoholA, UnitTypes.Pneumococcus); 
            waveData.SetTimeMove (16);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 2); 
            waveData.SetTimeMove (26);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 1); 
            waveData.SetTimeMove (33);
            waveData.SetWaveBlockDefenseQuad2 (UnitTypes.Cold_Pro, 1); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseQuad2 (UnitTypes.Cold_Pro, 4, 1); 
            waveData.SetTimeMove (12);
            waveData.SetWaveBlockDefenseKoso (UnitTypes.AlcoholB, UnitTypes.Pneumococcus); 
            waveData.SetTimeMove (16);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 2); 
            waveData.SetTimeMove (26);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 1); 
            waveData.SetTimeMove (33);
            waveData.SetWaveBlockDefenseQuad2 (UnitTypes.Cold_Pro, 1); 

            AddNewWave (waveData);
            
            // Total 370 gives wave 11 a start of 386.
            addDelay += 60;
            
            // 11
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 4); 
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 4); 
            waveData.SetTimeMove (12);
            waveData.SetWaveBlockDefenseKoso (UnitTypes.Cold_Pro, UnitTypes.Pneumococcus); 
            waveData.SetTimeMove (17);
            // DunaWorm's tail gets a third argument, 3, which no other DunaWorm tail in wave 11's
            // paths leaves out.
            waveData.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1, 3); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 3); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 4); 
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 4); 
            waveData.SetTimeMove (12);
            waveData.SetWaveBlockDefenseKoso (UnitTypes.Cold_Pro, UnitTypes.Pneumococcus); 
            waveData.SetTimeMove (17);
            waveData.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1, 3); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 3); 

            AddNewWave (waveData);
            
            // Total 430 gives wave 12 a start of 446.
            addDelay += 60;
            
            // 12
            waveData = new WaveData (0, delay + addDelay);

            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 5); 
            waveData.SetTimeMove (17);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 2); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1); 
            waveData.SetTimeMove (25);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 3); 

            // Path 1 differs from path 0 in this wave: two DunaWorm instead of one, plus an extra
            // Alcohol block at 26, which pushes its final Cold_Pro tail to 30 instead of 25.
            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (6);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 5); 
            waveData.SetTimeMove (17);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 2); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2); 
            waveData.SetTimeMove (26);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Alcohol, 1); 
            waveData.SetTimeMove (30);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 3); 

            AddNewWave (waveData);
            
            // Total 490 gives wave 13 a start of 506.
            addDelay += 60;
            
            // 13*
            waveData = new WaveData (0, delay + addDelay, true);

            // Path 0 holds ten blocks with rising times from 0 to 32, mixing single-type tails
            // with Koso, CikCak and Plus groups.
            waveData.SetPathIndex (0);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (5);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 1); 
            waveData.SetTimeMove (9);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 2); 
            waveData.SetTimeMove (11);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1); 
            waveData.SetTimeMove (14);
            waveData.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1); 
            waveData.SetTimeMove (17);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 1); 
            waveData.SetTimeMove (20);
            waveData.SetWaveBlockDefenseKoso (UnitTypes.DunaWorm, UnitTypes.Pneumococcus); 
            waveData.SetTimeMove (26);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 1); 
            waveData.SetTimeMove (30);
            waveData.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (32);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 1); 

            waveData.SetPathIndex (1);
            waveData.SetTimeMove (0);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 3); 
            waveData.SetTimeMove (5);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Flu, 1); 
            waveData.SetTimeMove (9);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 2); 
            waveData.SetTimeMove (11);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1); 
            waveData.SetTimeMove (14);
            waveData.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1); 
            waveData.SetTimeMove (17);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 1); 
            waveData.SetTimeMove (20);
            // At time 20 path 1 spawns a Pneumococcus tail, while path 0 uses a Koso block of
            // DunaWorm and Pneumococcus; the rest of the two paths match.
            waveData.SetWaveBlockDefenseTail (UnitTypes.Pneumococcus, 1);  
            waveData.SetTimeMove (26);
            waveData.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 1); 
            waveData.SetTimeMove (30);
            waveData.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro); 
            waveData.SetTimeMove (32);
            waveData.SetWaveBlockDefenseTail (UnitTypes.Volt, 1); 

            // Registers the last wave; waves are added in the same order as their rising start
            // values.
            AddNewWave (waveData);
            
            addDelay += 60;
		}
	}
}
