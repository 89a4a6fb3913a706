/*
 * Sets up the fifth level, named "Level_5_Kidney", by overriding three setup hooks of WaveConfig.
 * SetupLevel writes level-wide settings: the localized name, the hero panel position, upgrade caps
 * for five building types, the player's starting values, the wave price, the diamond values and a
 * wave-type restriction. SetupWaves builds 21 WaveData objects on a timeline and hands each one to
 * AddNewWave. A running offset, added to a base start time, sets the timeline. SetupHelp adds one
 * mentor hint after the base help steps. That hint is shown only while the level-5 place
 * controller exists and no vitamine building has been bought.
 */
using System;
using UnityEngine;

namespace Waves
{
    /// <summary>
    /// Holds no fields of its own; all state it touches belongs to WaveConfig or to type-level
    /// members of other classes.
    /// </summary>
    public class LevelConfig_5_Kidney : WaveConfig
    {

        /// <summary>
        /// Assigns level settings in a fixed order; where the same target is written twice, the
        /// later write wins.
        /// </summary>
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_5_Kidney");
            SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            // These caps are set through type names, so they are shared values rather than
            // per-building ones, and they stay as set here until other code writes them again.
            Buildings.OxygenBuilding.maxLevel = 4;
            Buildings.BloodElevator.maxLevel = 1;
            Buildings.ShootingBuilding.maxLevel = 2;
            Buildings.VitamineBuilding.maxLevel = 1;
            Buildings.ArtilleryBuilding.maxLevel = 1;
            // The unconditional call comes first so the conditional call below can replace it. The
            // first argument is 20 either way. Only the second argument changes, from 300 to 600,
            // when UI.UIShop.oxygenHelpSeen is true.
            player.Set(20, 300);
            priceForNextWave = 45;
            if (UI.UIShop.oxygenHelpSeen)
                player.Set(20, 600);
            // This is a shared config value, like the building caps, so it outlasts this level
            // unless it is reset; Nicotine units first appear in this level's thirteenth wave.
            Global.Config.Units.Nicotine.hiddenTime = 8f;
            SetDiamonds(150, 200);


            // The restriction is built from an enum kind plus a localization key and is passed to
            // AddRestriction.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
        }

        /// <summary>
        /// Builds every wave by the same pattern. It creates a WaveData with waveType and an
        /// absolute start of startTime + currentTime, then calls SetPathIndex and SetTimeMove
        /// before each block call, then calls AddNewWave. Finally it advances currentTime by the
        /// gap to the next wave.
        /// </summary>
        protected override void SetupWaves()
        {
            // Start of the first wave; every later start is this plus the accumulated gaps, so
            // changing it shifts the whole schedule.
            float startTime = 16;
            float relativeTime = 0;
            float absoluteTime = 0;
            int waveType = 0;
            // Running sum of the gaps between wave starts. It grows to 668 by the last wave, which
            // puts that wave at 16 + 668 = 684.
            float currentTime = 0;

            // Reassigned with a new object right after each AddNewWave, so later setter calls
            // never touch a WaveData that has already been handed over.
            WaveData data = null;

            #region Waves

            // First wave: currentTime is 0, so it is created with start 16, on path 0 only, with
            // one block at time move 0.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            // Advances by 15, so the second wave is created with start 31.
            currentTime += 15;

            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            // A second SetTimeMove on the same object, with 4, comes before the second block; both
            // blocks are added to one WaveData.
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            currentTime += 20;

            // Third wave, start 51: the first to set path 1 as well as path 0 within one WaveData.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
			data.SetTimeMove(0);
			data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);

			// After switching to path 1 the time-move values begin again at 0, so path 1's blocks
			// carry the same numbers as path 0's.
			data.SetPathIndex(1);
            data.SetTimeMove(0);
            // This block call takes two unit types, Angina and Cold, where the path 0 calls above
            // take only one.
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 20;

            // Fourth wave, start 71. The block calls on path 0 are passed time moves 0, 4 and 8;
            // those on path 1 are passed 0, 8 and 16.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(8);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(8);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            // Gaps widen to 30 from here, so the next starts are 101, 131, 161 and 191.
            currentTime += 30;

            // Fifth wave: path 1's first block is set at time move 4, not 0.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 6);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

            data.SetPathIndex(1);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 4);
            data.SetTimeMove(15);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 30;

            // Sixth wave, start 131; the seventh wave below makes the same calls with the same
            // arguments, at start 161.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(23);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);

            data.SetPathIndex(1);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Angina, 4);
            data.SetTimeMove(11);
            data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold, 4);
            data.SetTimeMove(18);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            currentTime += 30;

            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(23);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);

            data.SetPathIndex(1);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Angina, 4);
            data.SetTimeMove(11);
            data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold, 4);
            data.SetTimeMove(18);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            currentTime += 30;

            // Eighth wave, start 191: each path gets a single CikCakUltra block of Angina with the
            // value 13, both at time move 0.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseCikCakUltra(NewUnits.UnitTypes.Angina, 13);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseCikCakUltra(NewUnits.UnitTypes.Angina, 13);
            AddNewWave(data);
            currentTime += 30;

            // Ninth wave, start 221: the first block call in this level that uses Flu.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Flu);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16);
            data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);

            data.SetPathIndex(1);
            // Path 1 begins at time move 2 while path 0 begins at 0; the later blocks use the same
            // values, 8 and 16, on both paths.
            data.SetTimeMove(2);
            data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Flu);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16);
            data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 25;

            // Tenth wave, start 246: the first block call that uses DunaWorm. It otherwise matches
            // the ninth wave, except that path 1's last block is set at time move 18 instead of
            // 16.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16);
            data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);

            data.SetPathIndex(1);
            data.SetTimeMove(2);
            data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(18);
            data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 35;

            // Eleventh wave, start 281. The paths differ at the start: Tail for Flu on path 0,
            // Quad2 for Flu on path 1 at time move 2. Their last blocks are set at time moves 18
            // and 28.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(12);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(18);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);

            data.SetPathIndex(1);
            data.SetTimeMove(2);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(16);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(28);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 40;

            // Twelfth wave, start 321: path 1 has four block calls, including a DunaWorm block at
            // time move 12, against three on path 0.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(18);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);

            data.SetPathIndex(1);
            data.SetTimeMove(2);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(20);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 40;

            // Thirteenth wave, start 361: the first block call that uses Nicotine, whose
            // hiddenTime is set to 8 in SetupLevel.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            AddNewWave(data);
            currentTime += 35;

            // Fourteenth wave, start 396. Each path makes the same five block calls, at time moves
            // 0, 6, 12, 16 and 18.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(16);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(18);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(16);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(18);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            // A gap of 43 puts the fifteenth wave at start 439.
            currentTime += 43;

            // Fifteenth wave: the only one that calls SetWaveBlockDefenseQuad, as distinct from
            // Quad2. Path 0 is passed 2 Cold and a Flu tail of 1, where path 1 is passed 3 and 2.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 2);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(17);
            data.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 3);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(17);
            data.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 3);
            AddNewWave(data);
            currentTime += 30;

            // Sixteenth wave, start 469: one of the two waves created with a third constructor
            // argument of true; the other is the last wave.
            data = new WaveData(waveType, startTime + currentTime, true);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(9);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(14);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(18);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(26);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(9);
            data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(14);
            // Path 1 uses Tail for DunaWorm where path 0 uses Quad2, and path 1 has no block at
            // time move 26.
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(18);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            AddNewWave(data);
            currentTime += 45;

            // Seventeenth wave, start 514: SpecQuad is passed Angina and Nicotine with 4 on both
            // paths.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Nicotine, 4);
            data.SetTimeMove(10);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(16);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Nicotine, 4);
            data.SetTimeMove(10);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(16);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            AddNewWave(data);
            currentTime += 40;

            // Eighteenth wave, start 554. The paths make the same calls at time moves 0, 8, 20, 26
            // and 32, except that the SpecQuad count is 2 on path 0 and 4 on path 1.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Cold, NewUnits.UnitTypes.Nicotine, 2);
            data.SetTimeMove(20);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(26);
            data.SetWaveBlockDefenseHa(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(32);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 2);

            data.SetPathIndex(1);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Cold, NewUnits.UnitTypes.Nicotine, 4);
            data.SetTimeMove(20);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(26);
            data.SetWaveBlockDefenseHa(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(32);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 2);
            AddNewWave(data);
            // A gap of 50, the largest, puts the nineteenth wave at start 604.
            currentTime += 50;

            // Nineteenth wave: every block is a Tail of length 1, alternating DunaWorm and Flu.
            // Path 1's time moves, 1, 3, 6 and 8, are each one more than path 0's.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(2);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(5);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(7);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            data.SetPathIndex(1);
            data.SetTimeMove(1);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(3);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(8);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            AddNewWave(data);
            currentTime += 40;

            // Twentieth wave, start 644: path 1 gets only two blocks, set at time moves 1 and 4.
            data = new WaveData(waveType, startTime + currentTime);
            data.SetPathIndex(0);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(6);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(12);
            data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);

            data.SetPathIndex(1);
            data.SetTimeMove(1);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(4);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            AddNewWave(data);
            currentTime += 40;

            // Last wave, start 684, created with true like the sixteenth. It is the only wave that
            // uses path index 2 and the only one with RockyBoss, set at time move 0. No gap is
            // added after it.
            data = new WaveData(waveType, startTime + currentTime, true);
            data.SetPathIndex(2);
            data.SetTimeMove(0);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 1);

            // Cold tails of 6 are set at time moves 17 and 27 here, and at 1 and 10 after the next
            // SetPathIndex.
            data.SetPathIndex(1);
            data.SetTimeMove(17);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            data.SetTimeMove(27);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

            data.SetPathIndex(1);
            data.SetTimeMove(1);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            data.SetTimeMove(10);
            data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            AddNewWave(data);


            #endregion
        }

        /// <summary>
        /// Calls the base method first so its steps are added before this level's step.
        /// </summary>
        protected override void SetupHelp()
        {
            base.SetupHelp();

            UI.Help.HelpStep step = null;

            // The step is tied to HelpEvent.OnWaveLaunchStarted and uses the same key for its
            // second and fourth arguments, with 10 as the last one.
            step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level5_MiddleBuild", UI.Help.HelpEvent.OnWaveLaunchStarted, "HP_Mentor_Level5_MiddleBuild", 10);
            step.HideAssistantAfterPass(true);
            // The lambda calls GetInstance every time it runs instead of capturing a controller at
            // setup. It returns false when no instance exists or when hasBoughtVitamineBuilding is
            // already true.
            step.SetShowCondition(() =>
            {
                var level5controller = Buildings.PlaceController_Level5.GetInstance();
                return level5controller != null && !level5controller.hasBoughtVitamineBuilding;
            });
            // The step is added only after its options and condition are set on it.
            helpController.AddStep(step);
        }
    }
}
