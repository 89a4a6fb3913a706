/*
 * Defines one level by filling in a WaveConfig subclass: level settings, a fixed list of enemy
 * waves and one opening help step. Each part lives in its own protected override, and none of them
 * is called within this class. SetupLevel writes both per-level values and static or global
 * values, such as building level caps and a Nicotine timing, which are not tied to this object.
 * SetupWaves builds 28 WaveData objects one after another. Each one gets a chain of path, timing
 * and block calls and is handed to AddNewWave before the next is created. SetupHelp adds one
 * assistant step after the base class's own help setup.
 */
using UnityEngine;
using System;
using NewUnits;
using Units;
using UI.AboutLevel;
using Buildings;

namespace Waves
{
	/// <summary>
	/// Declares no fields of its own. Everything it configures goes either through members it
	/// inherits from WaveConfig (player, priceForNextWave, recommendedPillForLevel, helpController
	/// and the Set/Add helpers) or through static members of other classes.
	/// </summary>
	public class LevelConfig_10_GallBladder_Medium : WaveConfig
	{

		/// <summary>
		/// Does no work; the implicit base constructor still runs first, and all level content is
		/// supplied only by the three overrides below.
		/// </summary>
		public LevelConfig_10_GallBladder_Medium()
		{
		}

		/// <summary>
		/// Mixes two kinds of settings. Calls such as SetDiamonds and AddRestriction go through the
		/// inherited WaveConfig helpers. The building caps and the Nicotine value are written
		/// through type names and a global config chain, so they outlive this level object.
		/// </summary>
		override protected void SetupLevel()
		{
			// Passes a string key rather than text built here; the help key in SetupHelp uses the
			// matching Level10 wording, so the two keys should be kept in step if the level is
			// renamed.
			SetLevelNameLocalized("Level_10_GallBladder");

			// Uses the fully qualified UI.Heroes.HeroPanel.Orientation enum and chooses its Top
			// value for this level.
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);

            // These five caps are assigned through class names, so they are static and apply to
            // every building of each type, not to one instance. They keep these values after this
            // level until other code assigns them again. Here Oxygen and BloodElevator go to 10,
            // Shooting and Artillery to 4, and Vitamine to 3.
            OxygenBuilding.maxLevel = 10;
            BloodElevator.maxLevel = 10;
            ShootingBuilding.maxLevel = 4;
            VitamineBuilding.maxLevel = 3;
            ArtilleryBuilding.maxLevel = 4;

			// The first argument, 5, is the same number that appears in the LifeCount restriction
			// key added at the end of this method. The two are separate literals, so a change to
			// one is not carried over to the other.
			player.Set(5, 1400);
			priceForNextWave = 60;

			// Writes into a shared global config object rather than into a member of this level.
			// The 12f value therefore stays in effect for any later reader of Nicotine.hiddenTime,
			// not only while this level is active.
			Global.Config.Units.Nicotine.hiddenTime = 12f;

			recommendedPillForLevel = 37;

			SetDiamonds(250, 260);
			SetScore(5, 3, 1);

			// Two restrictions are added in a fixed order, a WaveTypes entry and then a LifeCount
			// entry, each pairing a GameRestriction.Type with a string key.
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));
			AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
		}

		/// <summary>
		/// Builds the waves in the order they are added, numbered 1 to 28 by the comments. Each
		/// wave is constructed with restTime plus the running totalTime as its second argument. It
		/// then receives path, timing and block calls and goes to AddNewWave. Because totalTime
		/// only grows, that argument rises from wave to wave, from 16 for wave 1 up to 956 for wave
		/// 28.
		/// </summary>
		override protected void SetupWaves()
		{
			// Never changes, so it acts as a fixed offset added to every wave's second constructor
			// argument: wave 1 gets 16 + 0 = 16, and wave 2 gets 16 + 25 = 41.
			float restTime = 16f;
			// Running sum of the gaps added after each wave. It must be raised after AddNewWave
			// and before the next constructor so that the next wave sees the larger value. The
			// gaps used are 25, 30, 35 and 45, plus a single 130 after wave 20.
			float totalTime = 0f;
			// One variable is reused for every wave. Each wave assigns a new WaveData to it, so an
			// object already handed to AddNewWave is never touched by the calls that follow.
			WaveData waveData;

			// 1
			waveData = new WaveData(0, restTime + totalTime, false);
			// Throughout this method, each wave fills its paths in the order 0, 2, 3, 1. Every
			// block call comes right after a SetTimeMove call, and the path in force is whichever
			// SetPathIndex ran last.
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			// Hands the finished wave over. The next wave then replaces waveData, so no later call
			// in this method reaches this object.
			AddNewWave(waveData);
			// A gap of 25 after each of waves 1 to 7 gives second arguments of 16, 41, 66, 91,
			// 116, 141 and 166.
			totalTime += 25f;

			// 2
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			// Wave 2 differs from wave 1 only in the float given to paths 2 and 3, which is 2f
			// instead of 1f; paths 0 and 1 keep 1f.
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 3
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 4
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 5
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 6
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// Wave 6 raises every path's Volt Tail float to 3f, the highest value among the
			// single-block Volt waves.
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 7
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			// Each path now gets two Volt Tail blocks, the first after SetTimeMove(0f) and the
			// second after SetTimeMove(12f). No SetPathIndex call comes between them, so the path
			// set just above is still the last one set.
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 8
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// From wave 8 onward, the Volt blocks use SetWaveBlockDefenseCikCak instead of
			// SetWaveBlockDefenseTail, with the same pair of a unit type and a float.
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			AddNewWave(waveData);
			// The gap grows to 30 after waves 8 to 10, so wave 9 gets 16 + 205 = 221.
			totalTime += 30f;

			// 9
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			AddNewWave(waveData);
			totalTime += 30f;

			// 10
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			// Wave 10 repeats the two-block layout of wave 7 with CikCak blocks: 1f at timing 0
			// and 1f at timing 12 on each path.
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(waveData);
			totalTime += 30f;

			// 11
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			// In waves 11 and 12, each path gets a 1f block at timing 0 and then a 3f block at
			// timing 12.
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			AddNewWave(waveData);
			// The gap becomes 45 here and stays 45 through wave 16, so wave 12 gets 16 + 310 =
			// 326.
			totalTime += 45f;

			// 12
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 3f);
			AddNewWave(waveData);
			totalTime += 45f;

			// 13
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			AddNewWave(waveData);
			totalTime += 45f;

			// 14
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// Wave 14 brings in Cholesterol. Paths 0 and 1 get a Cholesterol Tail block at timing
			// 0 followed by a Volt CikCak block at timing 10, while paths 2 and 3 get only the
			// Volt block at timing 10.
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(waveData);
			totalTime += 45f;

			// 15
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			// Same layout as wave 14, but every nonzero timing drops from 10f to 3f.
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(waveData);
			totalTime += 45f;

			// 16
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// Wave 16 gives all four paths the Cholesterol-then-Volt pair, with the Volt float
			// raised to 2f.
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			waveData.SetTimeMove(3f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Volt, 2f);
			AddNewWave(waveData);
			totalTime += 45f;

			// 17
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// SetWaveBlockDefenseTrain takes two unit types, Volt then Cholesterol, and no float
			// argument, unlike the Tail and CikCak calls.
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(2);
			waveData.SetPathIndex(3);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			AddNewWave(waveData);
			totalTime += 30f;

			// 18
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(1);
			AddNewWave(waveData);
			totalTime += 30f;

			// 19
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			AddNewWave(waveData);
			totalTime += 30f;

			// 20
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			// In wave 20, paths 0 and 3 get their second Train block at timing 12, while paths 2
			// and 1 get theirs at timing 20.
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetTimeMove(20f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetTimeMove(12f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			waveData.SetTimeMove(20f);
			waveData.SetWaveBlockDefenseTrain(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Cholesterol);
			AddNewWave(waveData);
			// The largest gap, 130, follows wave 20, so wave 21 gets 16 + 755 = 771, compared with
			// 641 for wave 20.
			totalTime += 130f;

			// 21
			waveData = new WaveData(0, restTime + totalTime, true);
			// The WaveData created just above is the only one in this method built with true as
			// its third argument; every other wave passes false. From here to the end, every block
			// uses the unit type H1N1.
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 22
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 23
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			// Wave 23 gives each path two H1N1 Tail blocks of 2f, at timings 0 and 10, and is
			// followed by the method's only gap of 35.
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetTimeMove(10f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			AddNewWave(waveData);
			// The only gap of 35, so wave 24 gets 16 + 840 = 856 instead of the 16 + 830 a gap of
			// 25 would give.
			totalTime += 35f;

			// 24
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 25
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// Paths 0 and 1 get 4f here and paths 2 and 3 get 2f. Wave 26 shifts the weight the
			// other way, giving 3f to paths 0 and 1 and 4f to paths 2 and 3.
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 26
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 27
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			AddNewWave(waveData);
			totalTime += 25f;

			// 28
			waveData = new WaveData(0, restTime + totalTime, false);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0f);
			// The last wave switches H1N1 to CikCak blocks, with 4f on paths 0 and 1 and 5f on
			// paths 2 and 3; 5f is the largest float passed anywhere in this method.
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.H1N1, 4f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.H1N1, 5f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.H1N1, 5f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0f);
			waveData.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.H1N1, 4f);
			AddNewWave(waveData);
			totalTime += 30f;
		}

		/// <summary>
		/// Builds on WaveConfig's own help setup. The base call comes first, so whatever it
		/// prepares is in place before this level's step is added.
		/// </summary>
		override protected void SetupHelp()
		{
			base.SetupHelp();

			UI.Help.HelpStep helpStep = null;

			// Creates a GameAssistant step tied to HelpEvent.OnHelpStart and passes the same key
			// string in both string positions.
			helpStep = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level10_Medium_Welcome", UI.Help.HelpEvent.OnHelpStart, "HP_Mentor_Level10_Medium_Welcome");
			// The flag is set on the step before AddStep passes it to helpController, so the step
			// is fully configured when it is registered.
			helpStep.HideAssistantAfterPass(true);
			helpController.AddStep(helpStep);
		}

	}
}
