/*
 * Supplies one level's settings, enemy wave schedule and opening help step by overriding three
 * setup hooks of WaveConfig. SetupLevel writes building level caps, player values, the wave price,
 * a Nicotine unit timing and the reward, score and restriction data. SetupWaves builds thirty
 * WaveData objects, each started at afterHelpTime plus a running curTimer total, so every start
 * time is absolute and changing one gap shifts every later wave by the same amount. Inside each
 * wave, paths are filled in the fixed order 0, 2, 3, 1 with a SetPathIndex, SetTimeMove,
 * block-call sequence. SetupHelp keeps the base steps and then appends a single assistant step.
 */
using UnityEngine;
using System;
using Waves;
using Global;
using UI.Heroes;
using NewUnits;

namespace Waves
{
	/// <summary>
	/// The level class keeps no fields of its own; everything it sets goes through inherited
	/// members or through shared objects such as Buildings and Config.Units.
	/// </summary>
	public class LevelConfig_10_GallBladder_Hard : WaveConfig
	{
		/// <summary>
		/// The constructor does nothing, so every value for this level comes from the three
		/// overridden Setup methods.
		/// </summary>
		public LevelConfig_10_GallBladder_Hard()
		{
		}
		
		/// <summary>
		/// Only assigns values and registers restrictions; nothing here depends on the waves, so it
		/// can be edited without touching SetupWaves.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_10_GallBladder");
			SetHeroPanelOritentation(HeroPanel.Orientation.Top);
			
			// These caps are written through Buildings rather than through this config object. A
			// maintainer changing one cap should check other level configs, since they reach the
			// same objects.
			Buildings.OxygenBuilding.maxLevel = 10;
			Buildings.BloodElevator.maxLevel = 10;
			Buildings.ShootingBuilding.maxLevel = 4;
			Buildings.VitamineBuilding.maxLevel = 3;
			Buildings.ArtilleryBuilding.maxLevel = 4;

			// The two arguments are passed straight to player.Set and are not interpreted here.
			player.Set(1, 1200);
			priceForNextWave = 60;
			
			// The value goes to Config.Units.Nicotine, not to this level object, even though none
			// of the waves below spawn Nicotine; only Volt, Cholesterol and H1N1 appear.
			Config.Units.Nicotine.hiddenTime = 12f;
			
			recommendedPillForLevel = 39;
			
			SetDiamonds(250, 260);
			
			// The array has three entries, all set to 1.
			SetScore(new int[]{1, 1, 1});
			
			// Each restriction pairs a GameRestriction.Type with a text key, and both restrictions
			// pass null as the third argument; they are added in this order.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard", null));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1", null));
		}
		
		/// <summary>
		/// Waves are appended in increasing start-time order because curTimer only ever grows. The
		/// gaps run 25 s for waves 1 to 8, then 30 s, 45 s, 30 s, one 130 s gap before the H1N1
		/// waves, and 25 to 50 s after that.
		/// </summary>
		protected override void SetupWaves()
		{
			// Constant offset added to every wave's start time, so the first wave starts at 16 and
			// all later waves stay 16 s after their curTimer total.
			float afterHelpTime = 16f;
			
			// Running sum of the gaps; after each increment the new wave starts at 16 + curTimer,
			// e.g. 16 + 25 = 41 for the second wave.
			float curTimer = 0f;
			
			// One local is reused for all thirty waves. Assigning a new WaveData after AddNewWave
			// does not affect the object already passed in, because each wave is a fresh instance.
			WaveData wave;
			
			// Every wave passes 0 as the first argument. The third argument is false here and is
			// true only for the two waves that open the H1N1 phase and the final wave.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			// Each wave fills four path indices in the order 0, 2, 3, 1. This order is the same in
			// all thirty waves, so the sequence is the place to change if paths are added or
			// reordered.
			wave.SetPathIndex(0);
			// Each path section starts with SetTimeMove(0f) before its first block. Later blocks
			// in the same section follow a nonzero SetTimeMove, which is how this file spaces
			// several groups along one path.
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			// Registers the finished wave; all SetPathIndex, SetTimeMove and block calls for a
			// wave have to come before this call.
			AddNewWave(wave);
			
			// Gaps of 25 s give start times 41, 66, 91, 116, 141, 166 and 191 for waves 2 to 8.
			curTimer += 25;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			// Counts in wave 2 are uneven across paths: paths 2 and 3 get 2 each while paths 0 and
			// 1 get 1, giving 1 + 2 + 2 + 1 = 6 in total.
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			AddNewWave(wave);
			
			curTimer += 25;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			AddNewWave(wave);
			
			curTimer += 25;
			// Wave 4 at 91 s drops back to one Volt per path after the two-per-path wave 3.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 1);
			AddNewWave(wave);
			
			curTimer += 25;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			AddNewWave(wave);
			
			curTimer += 25;
			// Wave 6 at 141 s has the highest single Tail count of the Volt-only waves, 3 on each
			// of the four paths.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
			AddNewWave(wave);
			
			curTimer += 25;
			// Wave 7 at 166 s is the first with two blocks per path: 2 Volt at SetTimeMove 0, then
			// 2 more after SetTimeMove(12f), so 16 Volt across the four paths.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);
			AddNewWave(wave);
			
			curTimer += 25;
			// Wave 8 at 191 s switches from SetWaveBlockDefenseTail to SetWaveBlockDefenseCikCak
			// with the same unit type; the block method is the only thing that changes the
			// formation here.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			AddNewWave(wave);
			
			// The gap grows to 30 s from here, putting wave 9 at 221 s, wave 10 at 251 s and wave
			// 11 at 281 s.
			curTimer += 30;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			AddNewWave(wave);
			
			curTimer += 30;
			// Wave 10 keeps the two-block pattern from wave 7 but with a count of 1 per block, so
			// each path gets two single CikCak blocks 12 s apart.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			AddNewWave(wave);
			
			curTimer += 30;
			// Wave 11 makes each path's later block larger than its first, 1 then 3 after the 12 s
			// move, for 4 per path and 16 overall.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			AddNewWave(wave);
			
			// The gap becomes 45 s for the next six waves, giving starts of 326, 371, 416, 461,
			// 506 and 551 s.
			curTimer += 45;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 3);
			AddNewWave(wave);
			
			curTimer += 45;
			// Wave 13 at 371 s splits each path's 4 Volt evenly as 2 + 2 instead of wave 12's 1 +
			// 3.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			AddNewWave(wave);
			
			curTimer += 45;
			// Wave 14 at 416 s brings in Cholesterol and mixes both formations in one path
			// section: a Tail block of 1 Cholesterol, then a CikCak block of 1 Volt after
			// SetTimeMove(10f).
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			AddNewWave(wave);
			
			curTimer += 45;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			// Wave 15 keeps wave 14's layout and only shortens the second block's move from 10 to
			// 3.
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 1);
			AddNewWave(wave);
			
			curTimer += 45;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			// Wave 16 at 506 s raises the Volt block from 1 to 2 while keeping the 3 s spacing.
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);
			wave.SetTimeMove(3f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Volt, 2);
			AddNewWave(wave);
			
			curTimer += 45;
			// Wave 17 at 551 s uses SetWaveBlockDefenseTrain, which takes two unit types and no
			// count argument; Volt is passed first and Cholesterol second in every Train call in
			// this file.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			AddNewWave(wave);
			
			// The gap returns to 30 s, so waves 18, 19 and 20 start at 581, 611 and 641 s.
			curTimer += 30;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			AddNewWave(wave);
			
			curTimer += 30;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			AddNewWave(wave);
			
			curTimer += 30;
			// Wave 20 is the only wave whose second-block spacing differs between paths: paths 0
			// and 3 use 12 s while paths 2 and 1 use 20 s.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetTimeMove(20f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetTimeMove(12f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			wave.SetTimeMove(20f);
			wave.SetWaveBlockDefenseTrain(UnitTypes.Volt, UnitTypes.Cholesterol);
			AddNewWave(wave);
			
			// The longest gap in the schedule, 130 s, places wave 21 at 771 s; after it, only H1N1
			// units are spawned.
			curTimer += 130;
			// One of three waves built with true as the third constructor argument, the other two
			// being the next wave and the final wave; all the rest pass false.
			wave = new WaveData(0, afterHelpTime + curTimer, true);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			AddNewWave(wave);
			
			curTimer += 25;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3);
			AddNewWave(wave);
			
			curTimer += 25;
			// Wave 23 at 821 s spreads 4 H1N1 per path over two Tail blocks of 2, the second after
			// a 10 s move.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			wave.SetTimeMove(10f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
			AddNewWave(wave);
			
			// A 35 s gap, the only one of that length, puts wave 24 at 856 s; the gaps go back to
			// 25 s after it.
			curTimer += 35;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			// Waves 24 to 26 each send 4 H1N1 per path in one Tail block, 16 per wave.
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			AddNewWave(wave);
			
			curTimer += 25;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			AddNewWave(wave);
			
			curTimer += 25;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 4);
			AddNewWave(wave);
			
			curTimer += 25;
			// Wave 27 at 931 s drops to one H1N1 per path, between the 4-per-path waves and the
			// CikCak waves of 5.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
			AddNewWave(wave);
			
			curTimer += 25;
			// Waves 28 and 29, at 956 and 986 s, use CikCak with the largest count in the file, 5
			// per path.
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			AddNewWave(wave);
			
			curTimer += 30;
			wave = new WaveData(0, afterHelpTime + curTimer, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 5);
			AddNewWave(wave);
			
			// A 50 s gap puts the last wave at 16 + 1020 = 1036 s.
			curTimer += 50;
			wave = new WaveData(0, afterHelpTime + curTimer, true);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetTimeMove(14f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetPathIndex(2);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetTimeMove(14f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			// Paths 2 and 3 get a third block after SetTimeMove(22f), while paths 0 and 1 stop
			// after two. That gives 3 + 3 + 3 + 3 + 3 + 3 + 3 + 3 + 3 + 3 = 30 H1N1 in ten blocks
			// for this wave.
			wave.SetTimeMove(22f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetPathIndex(3);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetTimeMove(14f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetTimeMove(22f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			wave.SetTimeMove(14f);
			wave.SetWaveBlockDefenseCikCak(UnitTypes.H1N1, 3);
			AddNewWave(wave);
			
			curTimer += 50;
		}	
		
		/// <summary>
		/// Calls the base implementation first, so any steps it registers stay ahead of the one
		/// added here.
		/// </summary>
		protected override void SetupHelp()
		{
			base.SetupHelp();
			
			UI.Help.HelpStep step = null;
			// The same text key is passed as both the second and the fourth argument, with null as
			// the last. The step is tied to UI.Help.HelpEvent.OnHelpStart.
			step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level10_Medium_Welcome", UI.Help.HelpEvent.OnHelpStart, "HP_Mentor_Level10_Medium_Welcome", null);
			// Passing true to HideAssistantAfterPass sets this step to hide the assistant once it
			// has been passed.
			step.HideAssistantAfterPass(true);
			// The step has to be fully configured before it is passed to helpController.AddStep;
			// it is the only step this level adds on top of the base ones.
			helpController.AddStep(step);
		}



	}
}
