/*
 * Sets up one level of the wave system through two overrides of WaveConfig. SetupLevel fixes the
 * level-wide values: the localized name key, the hero panel orientation, upgrade caps for five
 * building kinds, the player and price values, a diamond pair and one restriction. SetupWaves
 * builds thirty WaveData objects in order and hands each to AddNewWave once it is fully
 * configured. Each wave's start value is a fixed 16 plus a running offset that grows by a positive
 * amount before every wave after the first, so the values passed in rise strictly from wave to
 * wave. Inside a wave, path 0's blocks are set up first and path 1's after a single
 * SetPathIndex(1), and every block call follows its own SetTimeMove call.
 */
using UnityEngine;
using System;
using NewUnits;

namespace Waves
{
	public class LevelConfig_8_LargeIntestine : WaveConfig
	{
		/// <summary>
		/// Does no work of its own; every value of this level is assigned in SetupLevel and
		/// SetupWaves below.
		/// </summary>
		public LevelConfig_8_LargeIntestine()
		{
		}
		
		/// <summary>
		/// Assigns the level-wide settings only; no waves are built here, as those all come from
		/// SetupWaves.
		/// </summary>
		protected override void SetupLevel()
		{
			// The argument is a localization key rather than display text, so renaming it requires
			// a matching entry wherever the keys are resolved.
			SetLevelNameLocalized("Level_8_LargeIntestine");
			
			// The hero panel for this level uses the Top value of HeroPanel.Orientation.
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			
			// Upgrade caps for the building kinds used here: oxygen buildings may reach level 5,
			// and the other four kinds stop at 3.
			Buildings.OxygenBuilding.maxLevel = 5;
			Buildings.BloodElevator.maxLevel = 3;
			Buildings.ShootingBuilding.maxLevel = 3;
			Buildings.VitamineBuilding.maxLevel = 3;
			Buildings.ArtilleryBuilding.maxLevel = 3;
			
			// Fixed numbers for this level, not derived from anything else in the class; the two
			// values go to player.Set unchanged.
			player.Set(20, 560);
			priceForNextWave = 55;
			recommendedPillForLevel = 30;
			
			// The diamond pair is passed as given, with the smaller value first.
			SetDiamonds(200, 240);
			
			// Adds the level's only restriction, of Type.WaveTypes, with its text taken from a
			// localization key and null as the third argument.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy2", null));
			
		}
		
		/// <summary>
		/// Builds the waves in registration order. For each wave it moves the running offset
		/// forward (except before wave 1), creates a WaveData whose second argument is 16 plus that
		/// offset, adds blocks for path 0 and then path 1, and passes the object to AddNewWave.
		/// Changing one gap shifts the start value of that wave and of every wave after it, since
		/// the offset only accumulates.
		/// </summary>
		protected override void SetupWaves()
		{
			// Added to every wave's start value, so changing it shifts all thirty waves by the
			// same amount.
			float offsetForFirstWave = 16.0f;
			// Running total of the gaps between waves; it is zero for wave 1, giving that wave a
			// start value of 16 + 0 = 16.
			float offsetForNextWaves = 0.0f;
			// One variable is reused, but each wave assigns a new WaveData before configuring it,
			// so later calls never touch an object that was already passed to AddNewWave.
			WaveData waveData;
			
			//1
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			// Path 0 is configured first in every wave; the SetTimeMove call that follows comes
			// before the first block.
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			// The unit type comes first and a number second; a CikCak block takes these two
			// arguments throughout this method.
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 3.0f);
			// Blocks after this call follow SetPathIndex(1); here path 1 starts its block at 8
			// rather than 0, while path 0 starts at 0.
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(8.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 3.0f);
			// Called only after both paths have their blocks, so the wave is registered complete.
			AddNewWave(waveData);
			
			//2
			offsetForNextWaves += 20.0f;
			// Gap of 20 after wave 1: 16 + 20 = 36. The two unit types swap paths compared with
			// wave 1.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 4.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(8.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 4.0f);
			AddNewWave(waveData);
			
			//3
			offsetForNextWaves += 20.0f;
			// Start value 16 + 40 = 56. Each path now has a CikCak block followed by a Tail block
			// of the same unit type, six units of time later on both paths (0 then 6, 8 then 14).
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 4.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(8.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 4.0f);
			waveData.SetTimeMove(14.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1.0f);
			AddNewWave(waveData);
			
			//4
			offsetForNextWaves += 25.0f;
			// Start value 16 + 65 = 81. TriangleR is called with only a unit type, unlike Tail and
			// CikCak, which also take a number.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1.0f);
			AddNewWave(waveData);
			
			//5
			offsetForNextWaves += 25.0f;
			// Start value 16 + 90 = 106. Only Tail blocks are used, and path 1 runs 5 behind path
			// 0 for its first block (5 against 0) but lines up at 10 for the second.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			AddNewWave(waveData);
			
			//6
			offsetForNextWaves += 40.0f;
			// Gap of 40: 16 + 130 = 146. The Line block takes two unit types and no number.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			waveData.SetTimeMove(3.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
			waveData.SetTimeMove(7.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
			waveData.SetTimeMove(18.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			AddNewWave(waveData);
			
			//7
			offsetForNextWaves += 40.0f;
			// Start value 16 + 170 = 186. Path 1 repeats path 0's three blocks with every time
			// moved by 5: 0, 8, 16 becomes 5, 13, 21.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(8.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetTimeMove(16.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(13.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetTimeMove(21.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4.0f);
			AddNewWave(waveData);
			
			//8
			offsetForNextWaves += 55.0f;
			// Gap of 55: 16 + 225 = 241. The third constructor argument is true here for the first
			// time; it is also true for waves 14, 16, 23, 24, 25 and 30, and false for all the
			// others.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(8.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f);
			waveData.SetTimeMove(16.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(13.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f);
			waveData.SetTimeMove(21.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);
			AddNewWave(waveData);
			
			//9
			offsetForNextWaves += 40.0f;
			// Start value 16 + 265 = 281. Both paths use the same times 0, 6, 10 and 20.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(10.0f);
			// At time 10 path 1 adds DunaWorm with a CikCak block, while path 0 adds it with a
			// Tail block at the same time.
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);
			AddNewWave(waveData);
			
			//10
			offsetForNextWaves += 40.0f;
			// Start value 16 + 305 = 321. Quad2 is called here with a unit type and one number;
			// wave 16 passes two numbers to it.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 1.0f);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			AddNewWave(waveData);
			
			//11
			offsetForNextWaves += 40.0f;
			// Start value 16 + 345 = 361. Each path gets a single Alcohol Tail block at time 0,
			// the smallest wave in the level.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1.0f);		
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1.0f);
			AddNewWave(waveData);
			
			//12
			offsetForNextWaves += 25.0f;
			// Start value 16 + 370 = 386. Tail gets four arguments from here on for the Alcohol A
			// and B types and some Volt waves; the last two are 0 and a number.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			// Path 0 takes AlcoholA and path 1 takes AlcoholB, the same split used in waves 13
			// through 16.
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//13
			offsetForNextWaves += 20.0f;
			// Gap of 20: 16 + 390 = 406. After the Alcohol Tail at 0, both paths add TriangleR
			// blocks at 15 and 20 and a Line block at 25, identically on each path.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
			waveData.SetTimeMove(25.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f, 0, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
			waveData.SetTimeMove(25.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
			AddNewWave(waveData);
			
			//14
			offsetForNextWaves += 45.0f;
			// Gap of 45: 16 + 435 = 451. Plus is called with only a unit type, like TriangleR.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);
			waveData.SetTimeMove(28.0f);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);
			waveData.SetTimeMove(28.0f);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			AddNewWave(waveData);
			
			//15
			offsetForNextWaves += 60.0f;
			// Start value 16 + 495 = 511. Same layout as wave 14 with larger Alcohol and Volt
			// numbers (6 and 2) and the Plus block moved from 28 to 32.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, 0, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f);
			waveData.SetTimeMove(32.0f);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, 0, 1.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f);
			waveData.SetTimeMove(32.0f);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			AddNewWave(waveData);
			
			//16
			offsetForNextWaves += 65.0f;
			// Gap of 65: 16 + 560 = 576, the largest gap so far. Both paths use the same six
			// times: 0, 3, 12, 24, 28 and 38.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			// Quad2 receives a unit type and two numbers here, against one number in waves 10, 29
			// and 30.
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 3.0f, 1.0f);
			waveData.SetTimeMove(3.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 1.0f);
			waveData.SetTimeMove(12.0f);
			// Koso takes two unit types and no number, like Line.
			waveData.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetTimeMove(28.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(38.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 3.0f, 1.0f);
			waveData.SetTimeMove(3.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f, 0, 1.0f);
			waveData.SetTimeMove(12.0f);
			waveData.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro, UnitTypes.Pneumococcus);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetTimeMove(28.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(38.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f);
			AddNewWave(waveData);
			
			//17
			offsetForNextWaves += 60.0f;
			// Start value 16 + 620 = 636. One Volt Tail per path, with 0 and 2 as the third and
			// fourth arguments; path 1 starts 5 after path 0.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 2.0f);
			AddNewWave(waveData);
			
			//18
			offsetForNextWaves += 40.0f;
			// Start value 16 + 660 = 676. Same as wave 17 except the second argument grows from 4
			// to 6.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 6.0f, 0, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 6.0f, 0, 2.0f);
			AddNewWave(waveData);
			
			//19
			offsetForNextWaves += 40.0f;
			// Start value 16 + 700 = 716. Path 1's times (5, 15, 25) trail path 0's (0, 10, 18) by
			// 5, 5 and then 7.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f);
			waveData.SetTimeMove(18.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 4.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f);
			waveData.SetTimeMove(25.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 4.0f);
			AddNewWave(waveData);
			
			//20
			offsetForNextWaves += 40.0f;
			// Start value 16 + 740 = 756. Both paths use AlcoholA only, with the second argument
			// rising 2, 4, 6 at times 0, 10, 20.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//21
			offsetForNextWaves += 60.0f;
			// Gap of 60: 16 + 800 = 816. Path 0 starts at 1 instead of 0, and the A and B types
			// alternate in opposite order on the two paths, so at each step one path has A and the
			// other has B.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(1.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2.0f, 0, 1.0f);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(19.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//22
			offsetForNextWaves += 40.0f;
			// Start value 16 + 840 = 856. Wave 21's alternation continues with a fourth block per
			// path, at 29 on path 0 and 30 on path 1.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(1.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2.0f, 0, 1.0f);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(29.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(19.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(30.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//23
			offsetForNextWaves += 45.0f;
			// Start value 16 + 885 = 901. Same four-step A/B alternation, with path 0 at 1, 9, 24,
			// 33 and path 1 at 0, 10, 23, 32.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(1.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 1.0f);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 5.0f, 0, 1.0f);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 5.0f, 0, 1.0f);
			waveData.SetTimeMove(33.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 5.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 5.0f, 0, 1.0f);
			waveData.SetTimeMove(23.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 5.0f, 0, 1.0f);
			waveData.SetTimeMove(32.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 5.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//24
			offsetForNextWaves += 45.0f;
			// Start value 16 + 930 = 946. Timing matches wave 23; the first block per path grows
			// from 3 to 4 and the rest from 5 to 6.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(1.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, 0, 1.0f);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, 0, 1.0f);
			waveData.SetTimeMove(33.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, 0, 1.0f);
			waveData.SetTimeMove(23.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, 0, 1.0f);
			waveData.SetTimeMove(32.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//25
			offsetForNextWaves += 50.0f;
			// Gap of 50: 16 + 980 = 996. The last two blocks per path rise to 8 and the final time
			// moves to 35 on path 0 and 34 on path 1.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(1.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(9.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(24.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 8.0f, 0, 1.0f);
			waveData.SetTimeMove(35.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 8.0f, 0, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 1.0f);
			waveData.SetTimeMove(23.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 8.0f, 0, 1.0f);
			waveData.SetTimeMove(34.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 8.0f, 0, 1.0f);
			AddNewWave(waveData);
			
			//26
			offsetForNextWaves += 45.0f;
			// Start value 16 + 1025 = 1041. Both paths are identical: DunaWorm and Flu Tails, a
			// two-type Line, then a Rabies_Mini CikCak at 20.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 4.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.DunaWorm);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 4.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.DunaWorm);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			AddNewWave(waveData);
			
			//27
			offsetForNextWaves += 60.0f;
			// Gap of 60: 16 + 1085 = 1101. The Rabies_Mini CikCak here has 8 as its number, the
			// highest used with CikCak in this method.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 8.0f);
			waveData.SetTimeMove(17.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 3.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0f);
			waveData.SetTimeMove(6.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 8.0f);
			waveData.SetTimeMove(17.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 3.0f);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			// Path 1 alone gets a fifth block, an Alcohol Tail at 26, so the two paths are not
			// symmetric in this wave.
			waveData.SetTimeMove(26.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 3.0f);
			AddNewWave(waveData);
			
			//28
			offsetForNextWaves += 60.0f;
			// Start value 16 + 1145 = 1161. One Volt Tail per path, both at time 0, with 11 as the
			// second argument and 2.5 as the fourth.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 11.0f, 0, 2.5f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 11.0f, 0, 2.5f);
			AddNewWave(waveData);
			
			//29
			offsetForNextWaves += 50.0f;
			// Gap of 50: 16 + 1195 = 1211. Both paths use five blocks at the same times 0, 4, 7,
			// 15 and 20, opening with two Quad2 blocks.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(4.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);
			waveData.SetTimeMove(7.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.DunaWorm);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(4.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);
			waveData.SetTimeMove(7.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);
			waveData.SetTimeMove(15.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.DunaWorm);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			AddNewWave(waveData);
			
			//30
			offsetForNextWaves += 70.0f;
			// Last wave, with the largest gap of 70: 16 + 1265 = 1281, and true as the third
			// argument. It adds an Alcohol Tail at 7 and a DunaWorm Tail at 11 to wave 29's
			// layout, with six blocks on each path.
			waveData = new WaveData(0, offsetForFirstWave + offsetForNextWaves, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(4.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);
			waveData.SetTimeMove(7.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 3.0f);
			waveData.SetTimeMove(11.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetTimeMove(16.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.DunaWorm);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1.0f);
			waveData.SetTimeMove(4.0f);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);
			waveData.SetTimeMove(7.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 3.0f);
			waveData.SetTimeMove(11.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3.0f);
			waveData.SetTimeMove(16.0f);
			waveData.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.DunaWorm);
			waveData.SetTimeMove(20.0f);
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 2.0f);
			AddNewWave(waveData);
			
			offsetForNextWaves += 60.0f;
		}
	}
}
