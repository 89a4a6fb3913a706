/*
 * Configures level 16 through two overrides of WaveConfig. SetupLevel caps building levels, sets
 * player, wave-price, pill and diamond values, changes a shared unit setting and adds an easy-wave
 * restriction. SetupWaves builds twenty-two timed waves. Each WaveData gets its second constructor
 * argument from a running total, so the waves are listed in increasing time order. Inside a wave,
 * SetPathIndex and SetTimeMove calls come before the SetWaveBlockDefense* calls that follow them,
 * placing enemy formations on path 0 or 1 at offsets within the wave, and each wave is passed to
 * AddNewWave once it is complete.
 */
using System;
using UnityEngine;

using NewUnits;

namespace Waves
{
	public class LevelConfig_16_Thigh : WaveConfig
	{
		public LevelConfig_16_Thigh() : base()
		{
		}

		/// <summary>
		/// Holds all per-level settings except the wave list. Every value is a literal, so changing
		/// the difficulty of this level means editing these numbers directly.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_16_Thigh");
			// Upgrade caps per building type, assigned as plain fields on the shared Buildings
			// types rather than on this config object.
			Buildings.OxygenBuilding.maxLevel = 10;  
			Buildings.BloodElevator.maxLevel = 10;
			Buildings.ShootingBuilding.maxLevel = 5;  
			Buildings.VitamineBuilding.maxLevel = 4;	 
			Buildings.ArtilleryBuilding.maxLevel = 5;

			player.Set (20, 800);
			priceForNextWave = 60;
			// Unlike the other settings, this writes into the global unit config for Nicotine_Pro
			// rather than into this level, so every other reader of that config sees 26 as well.
			Global.Config.Units.Nicotine_Pro.hiddenTime = 26f;
			recommendedPillForLevel = 36;
			SetDiamonds (300, 320);

			// The restriction is built from a type enum and a localization key, and is added to
			// the level's description alongside any restrictions the base class already holds.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
			SetLevelOrientation (WaveConfig.LevelOrientation.Bottom);
		}

		#region Method overloads

		/// <summary>
		/// Builds the timeline from two locals: the first wave starts at waveTime, and each later
		/// wave adds a gap to addTime first. For example, the first three waves get 10, 10+25=35
		/// and 35+25=60, and the last (boss) wave gets 10+820=830.
		/// </summary>
		protected override void SetupWaves()
		{
			// Start time of the first wave; every later wave is offset from it through addTime.
			float waveTime = 10f; //задержка первой волны
			// Running sum of the gaps between waves. Because it is only ever increased, the time
			// passed to each WaveData is never smaller than the one before.
			float addTime = 0;

			WaveData wave;

			//первая
			wave = new WaveData (0, waveTime + addTime, false);
			// First wave at time 10: path 0 only, with an Angina_Pro tail at offset 0 and a
			// Cold_Pro tail at offset 10, both passing 5 as the float argument.
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseTail (UnitTypes.Angina_Pro, 5f);
			wave.SetTimeMove (10f);
			wave.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 5f);
			AddNewWave (wave);

			addTime+= 25;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Angina_Pro);
			wave.SetTimeMove (5f);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro);
			wave.SetTimeMove (9f);
			wave.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 4f);
			// Switching to path 1 and setting the offset back to 0 repeats the path-0 sequence
			// (offsets 0, 5 and 9) on the second path, so both paths get the same formation at the
			// same times.
			wave.SetPathIndex (1);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Angina_Pro);
			wave.SetTimeMove (5f);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro);
			wave.SetTimeMove (9f);
			wave.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 4f);
			AddNewWave (wave);

			addTime+= 25;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			// Wave 3 (time 60) places two Angina_Pro quads on each path, at offsets 0 and 8.
			wave.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 2f, 1f);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 2f, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 2f, 1f);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.Angina_Pro, 2f, 1f);
			AddNewWave (wave);

			addTime+= 20;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 6f);
			wave.SetPathIndex (1);
			// Path 1 starts at offset 6 rather than 0, so its zig-zag of Rabies_Mini trails the
			// one on path 0.
			wave.SetTimeMove (6);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Rabies_Mini, 6f);
			AddNewWave (wave);


			addTime+= 20;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			// Wave 5 (time 100) uses path 0 only, mixing four blocks at offsets 0, 5, 13 and 16.
			wave.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2f);
			wave.SetTimeMove (5);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 6f);
			wave.SetTimeMove (13);
			wave.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2f);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseTail (UnitTypes.Flu, 3f);
			AddNewWave (wave);

			addTime+= 30;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 9f);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 9f);
			AddNewWave (wave);

			//веселуха
			addTime+= 50;
			// The third constructor argument is true here, unlike the waves before it. This wave
			// starts at 10+170=180.
			wave = new WaveData (0, waveTime + addTime, true);
			wave.SetPathIndex (0);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseHa (UnitTypes.Flu);
			wave.SetTimeMove (10);
			wave.SetWaveBlockDefenseHa (UnitTypes.DunaWorm);
			wave.SetPathIndex (1);
			wave.SetTimeMove (20);
			// The Nicotine_Pro tail on path 1 comes at offset 20, after the path-0 blocks at 0 and
			// 10.
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 1f);
			AddNewWave (wave);

			addTime+= 50;
			wave = new WaveData (0, waveTime + addTime, false);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			// Path 0 gets AlcoholA quads at 0 and 8, and path 1 gets AlcoholB quads at 16 and 24,
			// so the two paths are staggered in time rather than mirrored.
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 1f);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 1f);
			wave.SetTimeMove (24f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 1f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 9f);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 9f);
			AddNewWave (wave);

			addTime+= 50;
			wave = new WaveData (0, waveTime + addTime, false);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 1f);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 1f);
			wave.SetTimeMove (24f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 1f);
			AddNewWave (wave);

			//опять радость
			addTime+= 40;
			// Starts at time 360. Each quad is followed one second later by a tail of the same
			// unit type (offsets 0/1, 8/9, 16/17, 24/25).
			wave = new WaveData (0, waveTime + addTime, false);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 1f);
			wave.SetTimeMove (1);
			wave.SetWaveBlockDefenseTail (UnitTypes.AlcoholA, 1f);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 1f);
			wave.SetTimeMove (9);
			wave.SetWaveBlockDefenseTail (UnitTypes.AlcoholA, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 1f);
			wave.SetTimeMove (17);
			wave.SetWaveBlockDefenseTail (UnitTypes.AlcoholB, 1f);
			wave.SetTimeMove (24f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 1f);
			wave.SetTimeMove (25);
			wave.SetWaveBlockDefenseTail (UnitTypes.AlcoholB, 1f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			// The Koso block takes two unit types; here both slots get the same type on each path.
			wave.SetWaveBlockDefenseKoso (UnitTypes.AlcoholA, UnitTypes.AlcoholA);
			wave.SetTimeMove (6f);
			wave.SetWaveBlockDefenseKoso (UnitTypes.AlcoholA, UnitTypes.AlcoholA);

			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseKoso (UnitTypes.AlcoholB, UnitTypes.AlcoholB);
			wave.SetTimeMove (22f);
			wave.SetWaveBlockDefenseKoso (UnitTypes.AlcoholB, UnitTypes.AlcoholB);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Angina_Pro, 12f);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseCikCak (UnitTypes.Cold_Pro, 12f);
			AddNewWave (wave);

			addTime+= 50;
			// The second wave with true as its third argument, starting at time 490; path 0 quads
			// pass 3 and path 1 quads pass 2 as their float argument.
			wave = new WaveData (0, waveTime + addTime, true);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 3f);
			wave.SetTimeMove (6f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholA, 3f);

			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 2f);
			wave.SetTimeMove (22f);
			wave.SetWaveBlockDefenseQuad (UnitTypes.AlcoholB, 2f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			// Line blocks pair two unit types, with Pneumococcus as the second type in each of
			// them.
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseLine (UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);

			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseLine (UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);

			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 3f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseLine (UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseLine (UnitTypes.Flu, UnitTypes.Pneumococcus);

			// Returning to path 0 after the line blocks adds a fourth block at offset 24. The
			// SetPathIndex(1) call that follows then moves the Nicotine_Pro tail to the other path
			// at offset 16.
			wave.SetTimeMove (24);
			wave.SetWaveBlockDefenseHa (UnitTypes.Flu);
			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 4f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseLine (UnitTypes.Volt, UnitTypes.Pneumococcus);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseLine (UnitTypes.Volt, UnitTypes.Pneumococcus);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseLine (UnitTypes.Volt, UnitTypes.Pneumococcus);

			wave.SetTimeMove (24);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Volt);

			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 4f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseKoso (UnitTypes.Volt, UnitTypes.Pneumococcus);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseKoso (UnitTypes.Volt, UnitTypes.Pneumococcus);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseKoso (UnitTypes.Volt, UnitTypes.Pneumococcus);

			wave.SetTimeMove (24);
			// Same method name as the two-type Koso calls above, called here with a single unit
			// type.
			wave.SetWaveBlockDefenseKoso (UnitTypes.Volt);

			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 4f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 2f);
			wave.SetTimeMove (8f);
			wave.SetWaveBlockDefenseTail (UnitTypes.Rabies_Mini, 3f);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseQuad2 (UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (5);
			wave.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 3f);
			wave.SetTimeMove (10);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Angina_Pro);
			wave.SetTimeMove (15);
			wave.SetWaveBlockDefenseTail (UnitTypes.Flu, 1f);
			AddNewWave (wave);

			addTime+= 40;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);

			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			wave.SetWaveBlockDefenseTail (UnitTypes.Rocky, 1f);
			wave.SetTimeMove (5);
			wave.SetWaveBlockDefenseTriangleR (UnitTypes.Cold_Pro);
			wave.SetTimeMove (10);
			wave.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2f);
			// Two consecutive SetTimeMove(10) calls place the DunaWorm and Nicotine_Pro tails at
			// the same offset on path 0.
			wave.SetTimeMove (10);
			wave.SetWaveBlockDefenseTail (UnitTypes.Nicotine_Pro, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (10);
			wave.SetWaveBlockDefenseQuad2 (UnitTypes.Flu, 1f);
			wave.SetTimeMove (15);
			wave.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 1f);
			AddNewWave (wave);

			// The longest gap in the list apart from the 50s before it, 60 seconds, comes before
			// the final boss wave at time 830.
			addTime+= 60;
			wave = new WaveData (0, waveTime + addTime, false);
			wave.SetPathIndex (0);
			wave.SetTimeMove (0);
			// One TetanusBoss on each path, with path 1 entering 16 seconds after path 0.
			wave.SetWaveBlockDefenseTail (UnitTypes.TetanusBoss, 1f);
			wave.SetPathIndex (1);
			wave.SetTimeMove (16);
			wave.SetWaveBlockDefenseTail (UnitTypes.TetanusBoss, 1f);
			AddNewWave (wave);

			addTime+= 40;
		}	

		#endregion
	}
}
