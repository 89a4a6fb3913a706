/*
 * Sets up the hard variant of a level by overriding two setup hooks of WaveConfig. SetupLevel
 * writes level-wide values: the localized name key, the hero panel orientation, building maxLevel
 * caps, player and reward values, and the restrictions listed for the level. SetupWaves builds the
 * enemy schedule as one straight-line sequence. Before each group a running offset grows; a new
 * WaveData is created with that offset plus a fixed base, filled through path, time and block
 * calls, and then passed to AddNewWave. The two methods share nothing inside this class except
 * inherited members and fields reached through type names.
 */
using System;
using UnityEngine;
using Buildings;
using Global;
using NewUnits;

namespace Waves
{
	/// <summary>
	/// Declares no fields of its own, so all of its effect comes from what the two overrides write
	/// into inherited members and type-level configuration.
	/// </summary>
	public class LevelConfig_5_Kidney_Hard : WaveConfig
	{
		/// <summary>
		/// Does no work itself; the level only gets its data when SetupLevel and SetupWaves run.
		/// </summary>
		public LevelConfig_5_Kidney_Hard()
		{
		
		}

		/// <summary>
		/// Several targets here are reached through a type name rather than this instance: the
		/// building maxLevel fields and Config.Units.Nicotine.hiddenTime. A value set here
		/// therefore stays in place for every reader until some other code assigns it again,
		/// including code outside this level.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_5_Kidney");
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			// Caps used for this level: Oxygen 4, BloodElevator 1, Shooting 2, Vitamine 2,
			// Artillery 1. Editing one changes the shared value, not a copy owned by this level.
			OxygenBuilding.maxLevel = 4;
			BloodElevator.maxLevel = 1;
			ShootingBuilding.maxLevel = 2;
			VitamineBuilding.maxLevel = 2;
			ArtilleryBuilding.maxLevel = 1;
		
			player.Set(1, 350);
			priceForNextWave = 45;
			
			// Nicotine blocks first appear in Wave_11 of SetupWaves and recur in Wave_12, 13, 15
			// and 16, so this setting matters only from that point in the schedule.
			Config.Units.Nicotine.hiddenTime = 10;

			SetDiamonds(150, 200);
			SetScore(1, 1, 1);
			
			// Each restriction pairs a restriction type with a localization key. Only the third
			// uses the longer constructor, which also passes a speed value.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.SpeedOfGame, "AL_Restriction_Speed_2x", UI.AboutLevel.GameRestriction.SpeedOfGame.Speed_2x));
		}

		/// <summary>
		/// startTime is a fixed base of 16 and startOffset a running total. Every group first adds
		/// its gap to startOffset and then passes startOffset + startTime as the second WaveData
		/// argument, so the gaps alone set the spacing between entries. The method registers 21
		/// entries, three of them inside the Wave_01 section. The gaps sum to 668, so the last
		/// entry gets 684.
		/// </summary>
		protected override void SetupWaves()
		{
			
			//=========================>_Wave_01_<===================//
			float startTime = 16;
			float mDelta = 0;
			float tm = 0;
			int mPort = 0;

			// Must be increased before each new WaveData is created. Leaving out a += line would
			// give two entries the same value and shift every later entry.
			float startOffset = 0;
			// Reused for every entry: each construction replaces it, so the configuration calls
			// between one constructor and the next AddNewWave apply only to the entry about to be
			// added.
			WaveData mData;
			
			// First entry: the offset is still 0, so the value passed is 0 + 16 = 16. It holds a
			// single block on path 0 at time 0.
			mData = new WaveData(0, startOffset + startTime, false);
			
			// The pattern used throughout is: choose a path, choose a time, then add a block. A
			// block's path and time are decided only by the SetPathIndex and SetTimeMove calls
			// that come before it, so moving lines across a SetPathIndex or SetTimeMove changes
			// what a block gets.
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			AddNewWave(mData);
			
			// A gap of 15 gives 15 + 16 = 31 for this entry.
			startOffset += 15;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			// The second time value, 4, is followed by a second block, giving two Angina blocks on
			// path 0 at 0 and 4.
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			AddNewWave(mData);
			
			// A gap of 20 gives 35 + 16 = 51.
			startOffset += 20;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			// On the switch to path 1 the time value goes back to 0. Times are listed per path and
			// do not run on from path 0's last value of 4.
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			// This overload takes two unit types, where the earlier calls pass one.
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina, UnitTypes.Cold);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina, UnitTypes.Cold);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina, UnitTypes.Cold);
			AddNewWave(mData);
			
			
			//=========================>_Wave_02_<===================//
			startOffset += 20;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(21);
			// A Flu Tail at 21 closes path 1, after Angina Plus blocks at 8 and 16.
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_03_<===================//
			startOffset +=30;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(4);
			// Some block calls take an extra integer, such as 6 here and 4 for Quad2 below. Calls
			// without it use the overload that has no such argument.
			mData.SetWaveBlockDefenseTail(UnitTypes.Angina, 6);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			mData.SetPathIndex(1);
			// Path 1 starts at 4 here rather than 0, so its first block is set later than path 0's
			// first block at 0.
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 4);
			mData.SetTimeMove(15);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetTimeMove(20);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_04_<===================//
			startOffset += 30;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			mData.SetTimeMove(23);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetPathIndex(1);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Angina, 4);
			mData.SetTimeMove(11);
			// SpecQuad takes two unit types and an integer, putting Angina and Cold in one block.
			mData.SetWaveBlockDefenseSpecQuad(UnitTypes.Angina, UnitTypes.Cold, 4);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(24);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_05_<===================//
			startOffset += 30;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			mData.SetTimeMove(23);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetPathIndex(1);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Angina, 4);
			mData.SetTimeMove(11);
			mData.SetWaveBlockDefenseSpecQuad(UnitTypes.Angina, UnitTypes.Cold, 4);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			AddNewWave(mData);
			
			//=========================>_Wave_06_<===================//
			startOffset += 30;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseCikCakUltra(UnitTypes.Angina, 13);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseCikCakUltra(UnitTypes.Angina, 13);
			AddNewWave(mData);
			
			//=========================>_Wave_07_<===================//
			startOffset += 30;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseOne(UnitTypes.Flu);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseOne(UnitTypes.Flu);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefenseKoso(UnitTypes.Cold);
			mData.SetPathIndex(1);
			mData.SetTimeMove(2);
			mData.SetWaveBlockDefenseOne(UnitTypes.Flu);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseOne(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseOne(UnitTypes.Flu);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefenseKoso(UnitTypes.Cold);
			AddNewWave(mData);
			
			//=========================>_Wave_08_<===================//
			startOffset += 25;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseOne(UnitTypes.DunaWorm);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefenseKoso(UnitTypes.Cold);
			mData.SetTimeMove(20);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetPathIndex(1);
			mData.SetTimeMove(2);
			mData.SetWaveBlockDefenseOne(UnitTypes.DunaWorm);
			mData.SetTimeMove(5);
			mData.SetWaveBlockDefenseOne(UnitTypes.DunaWorm);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefenseKoso(UnitTypes.Cold);
			mData.SetTimeMove(25);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			//=========================>_Wave_09_<===================//
			
			startOffset += 35;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Cold);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetTimeMove(23);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(25);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetPathIndex(1);
			mData.SetTimeMove(2);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Cold);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(28);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetTimeMove(33);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(35);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_10_<===================//
			
			startOffset += 40;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Cold);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseOne(UnitTypes.DunaWorm);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetPathIndex(1);
			mData.SetTimeMove(2);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Cold);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseOne(UnitTypes.DunaWorm);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(20);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetTimeMove(24);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			//=========================>_Wave_11_<===================//
			
			startOffset += 40;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine,2);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			mData.SetTimeMove(17);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			//=========================>_Wave_12_<===================//
			
			startOffset += 35;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(22);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine, 2);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(24);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			
			//=========================>_Wave_13_<===================//
			
			startOffset += 43;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 2);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(17);
			mData.SetWaveBlockDefenseQuad(UnitTypes.Angina, 3);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Cold, 3);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			mData.SetTimeMove(17);
			mData.SetWaveBlockDefenseQuad(UnitTypes.Angina, 3);
			mData.SetTimeMove(22);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			
			//=========================>_Wave_14_<===================//
			
			startOffset += 30;
			mData = new WaveData(0, startOffset + startTime, true);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(9);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			mData.SetTimeMove(14);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetTimeMove(26);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			// Path 0 packs its last three blocks into times 26, 28 and 29.
			mData.SetTimeMove(28);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			mData.SetTimeMove(29);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTeR(UnitTypes.Angina);
			mData.SetTimeMove(9);
			mData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			mData.SetTimeMove(14);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(18);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetTimeMove(22);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(26);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			
			//=========================>_Wave_15_<===================//
			startOffset += 45;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseSpecQuad(UnitTypes.Angina, UnitTypes.Nicotine, 4);
			mData.SetTimeMove(10);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(24);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(27);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseSpecQuad(UnitTypes.Angina, UnitTypes.Nicotine, 4);
			mData.SetTimeMove(10);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			mData.SetTimeMove(16);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(22);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(26);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_16_<===================//
			
			startOffset += 40;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseSpecQuad(UnitTypes.Cold, UnitTypes.Nicotine, 2);
			mData.SetTimeMove(20);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(26);
			// Ha blocks occur only in this group, once per path at time 26.
			mData.SetWaveBlockDefenseHa(UnitTypes.Cold);
			mData.SetTimeMove(32);
			mData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3);
			mData.SetPathIndex(1);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseSpecQuad(UnitTypes.Cold, UnitTypes.Nicotine, 4);
			mData.SetTimeMove(20);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(26);
			mData.SetWaveBlockDefenseHa(UnitTypes.Cold);
			mData.SetTimeMove(32);
			mData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4);
			mData.SetTimeMove(38);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			AddNewWave(mData);
			
			//=========================>_Wave_17_<===================//
			
			startOffset += 50;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(2);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(5);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(7);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			mData.SetTimeMove(11);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm);
			mData.SetPathIndex(1);
			mData.SetTimeMove(1);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(3);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(8);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			mData.SetTimeMove(14);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm);
			mData.SetTimeMove(17);
			mData.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_18_<===================//
			
			startOffset += 40;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(0);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			mData.SetTimeMove(2);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			mData.SetTimeMove(6);
			mData.SetWaveBlockDefensePlus(UnitTypes.Angina);
			mData.SetTimeMove(12);
			mData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			mData.SetPathIndex(1);
			mData.SetTimeMove(4);
			mData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(mData);
			
			//=========================>_Wave_19_<===================//
			
			startOffset += 40;
			mData = new WaveData(0, startOffset + startTime, false);
			mData.SetPathIndex(2);
			mData.SetTimeMove(0);
			mData.SetWaveBlockDefenseTail(UnitTypes.RockyBoss);
			mData.SetTimeMove(20);
			mData.SetWaveBlockDefenseTail(UnitTypes.RockyBoss);
			mData.SetTimeMove(45);
			mData.SetWaveBlockDefenseTail(UnitTypes.RockyBoss);
			// Last registration in the method; any entry added after it must first raise
			// startOffset past 668.
			AddNewWave(mData);
		}
	}
}
