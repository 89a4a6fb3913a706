/*
 * Builds one level's starting rules and its full enemy schedule. SetupLevel writes the level name
 * key, building level caps, player and reward values, four restriction entries and the
 * orientation, mostly through inherited members. SetupWaves builds forty WaveData objects one
 * after another and passes each to AddNewWave. Every wave follows the same recipe: a new WaveData
 * whose time value is 16 plus a running waveTime total, then groups of calls for path indices 2,
 * 0, 3 and 1, each group setting a path, a time move and then the block calls that name unit
 * types. The only value carried from one wave to the next is the local waveTime sum, so changing
 * one gap shifts every later wave by the same amount.
 */
using System;
using NewUnits;
using UnityEngine;

namespace Waves
{
    /// <summary>
    /// Subclass of WaveConfig that declares no fields of its own. Everything it configures is
    /// written through inherited members and calls inside the two overrides below, so a new
    /// per-level setting has to be added to one of those two methods.
    /// </summary>
    public class LevelConfig_13_Aorta_Medium : WaveConfig
    {
        /// <summary>
        /// The body adds nothing, so constructing this type sets no level data by itself; all of
        /// this level's values come from the two overrides that follow.
        /// </summary>
        public LevelConfig_13_Aorta_Medium()
        {
        }

        /// <summary>
        /// Writes the non-wave settings for this level: name key, building caps, player values,
        /// wave price, a shared unit value, recommended pill, rewards, score values, the
        /// restriction list and orientation. Each statement is an independent assignment or call
        /// with literal values, so their order matters only where two statements write the same
        /// target, which none of them do here.
        /// </summary>
        protected override void SetupLevel()
        {
            // Passes a localization key, not display text, so renaming the level means changing
            // the entry behind this key rather than this literal.
            SetLevelNameLocalized("Level_13_Aorta");

            // All five buildings get the same cap of 10. Each line is a separate assignment, so
            // raising or lowering the cap for one building leaves the other four unchanged.
            Buildings
                .OxygenBuilding.maxLevel = 10;
            // Same cap as the oxygen building above; kept equal by repeating the literal, not by a
            // shared constant.
            Buildings
                .BloodElevator.maxLevel = 10;
            Buildings
                .ShootingBuilding.maxLevel = 10;
            // The cap is set here independently of the restriction entries added further down;
            // those entries are separate records and this method does not tie them to these
            // maxLevel values.
            Buildings
                .VitamineBuilding.maxLevel = 10;
            Buildings
                .ArtilleryBuilding.maxLevel = 10;

            // The literal 5 here and the 5 inside the life-count restriction key below are
            // separate values; editing one does not update the other, so the two must be changed
            // together if they are meant to agree.
            player.Set(5, 1500);
            // A single literal for the whole level; nothing in SetupWaves varies it per wave.
            priceForNextWave = 65;
            // Writes into Global.Config rather than into this level object, so the new hiddenTime
            // is seen by any code that reads that unit's config after this line runs, not only by
            // this level.
            Global.Config.Units.Nicotine_Pro.hiddenTime = 18;

            // Plain field assignment with a literal; the number is used as given and nothing in
            // this file derives it.
            recommendedPillForLevel = 46;

            // Two literal values passed straight to the inherited setter; nothing in this file
            // computes them from the wave list.
            SetDiamonds(300, 320);

            // Three literal values passed to the inherited setter; as with the diamonds, they are
            // not derived from the waves built below.
            SetScore(5, 3, 1);

            // Each restriction pairs an enum type with a localization key and a null third
            // argument. Four entries are added one after another; adding a fifth means another
            // AddRestriction call with its own type and key.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium", null));
            // The key carries the life count as text in its name, so it has to match the first
            // argument of player.Set above by hand.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5", null));
            // Adds a restriction record only; the vitamine building's maxLevel set earlier in this
            // method is left as assigned.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoVitamineBuilding, "AL_Restriction_WaveType_NoVitamineBuilding", null));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoShootingBuilding, "AL_Restriction_WaveType_NoShootingBuilding", null));

            // Last call in the method; it takes an enum value, so a different orientation means
            // choosing another LevelOrientation member.
            SetLevelOrientation(LevelOrientation.Bottom);
        }

        /// <summary>
        /// Builds all forty waves in order. waveTime starts at 0 and is increased before each wave
        /// after the first, and each new WaveData receives firstWaveDelay + waveTime. Inside a
        /// wave, each path group calls SetPathIndex, then SetTimeMove, then a block call; a second
        /// block in the same group is preceded by its own SetTimeMove. For example, wave 3 on path
        /// 2 places a TriangleR after SetTimeMove(0) and a Tail after SetTimeMove(5). The mirrored
        /// groups are separate literal calls, so changing one path leaves the other three as they
        /// were.
        /// </summary>
        protected override void SetupWaves()
        {
            // Added to every wave's time value, so changing it moves all forty waves by the same
            // amount while keeping the gaps between them.
            float firstWaveDelay = 16f;
            // Running total of the gaps between waves. It starts at 0 and only grows, so the time
            // values passed to the waves never decrease: 16, 41, 66, 101 and so on.
            float waveTime = 0;
            // One variable is reused for every wave. Because each wave begins with new WaveData,
            // block calls always go to the wave just created and not to one already passed to
            // AddNewWave.
            WaveData waveData;

            // First wave: 16 + 0 = 16. Every wave in this method passes 0 as the first argument
            // and false as the third; only the time value changes.
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            // Every wave in this method visits path indices in the order 2, 0, 3, 1, and each
            // group repeats SetPathIndex before its own calls.
            waveData.SetPathIndex(2);
            // All four path groups of this wave use time move 0, so they differ only in the unit
            // type of their block.
            waveData.SetTimeMove(0);
            // Paths 2 and 3 get Angina_Pro and paths 0 and 1 get Cold_Pro, each as a Tail with
            // 2.0f.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);

            // Called only after all four path groups, so every block call above belongs to this
            // wave; a block call placed after this line would go to a WaveData that has already
            // been added.
            AddNewWave(waveData);


            // Gap of 25 gives wave 2 a time value of 16 + 25 = 41.
            waveTime += 25.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // The TriangleR form takes only a unit type, unlike Tail, which also takes a float.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            waveTime += 25.0f;

            // waveTime is now 50, so wave 3 gets 66.
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            // A second block in the same path group, preceded by its own SetTimeMove. Here the
            // TriangleR uses 0 and the Tail uses 5.
            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);


            // Path 0 repeats path 2's pattern with the two unit types swapped: Cold_Pro triangle
            // first, Angina_Pro tail at 5.
            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);

            AddNewWave(waveData);

            // Gap of 35 gives wave 4 a time value of 85 + 16 = 101.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // Each path gets two TriangleR blocks at 0 and 5; paths 2 and 3 start with Cold_Pro,
            // paths 0 and 1 start with Angina_Pro.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            // Wave 5 gets 120 + 16 = 136.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            // Only paths 0 and 3 get the Flu tail at 7; paths 2 and 1 carry just their single
            // triangle in this wave.
            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);


            AddNewWave(waveData);

            waveTime += 35.0f;

            // Wave 6 gets 155 + 16 = 171.
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(7);
            // Unlike wave 5, all four path groups get a second block here: a DunaWorm tail at time
            // move 7.
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            AddNewWave(waveData);

            // Wave 7 gets 190 + 16 = 206.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(7);
            // As in wave 5, only paths 0 and 3 get a second block; the unit type here is Volt.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            AddNewWave(waveData);

            // Wave 8 gets 225 + 16 = 241.
            waveTime += 35.0f;

            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);

            // A short time move of 2 after a Cold_Pro tail. Paths 2 and 1 use Pneumococcus here,
            // while paths 0 and 3 use Flu at the same offset.
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0f);

            AddNewWave(waveData);

            // Wave 9 gets 260 + 16 = 276.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            // All four path groups in this wave pair a Cold_Pro triangle at 0 with a Volt tail at
            // 8.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            AddNewWave(waveData);

            // Wave 10 gets 295 + 16 = 311.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            // Paths 0 and 1 use Quad2, which takes a unit type and a float, followed by a
            // Cholesterol tail at 3. Paths 2 and 3 get only a triangle.
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 1.0f);

            waveData.SetTimeMove(3);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 1.0f);

            waveData.SetTimeMove(3);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0f);

            AddNewWave(waveData);

            // Wave 11 gets 330 + 16 = 346.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(3);
            // Paths 3 and 1 start at time move 4 instead of 0, while paths 2 and 0 start at 0. All
            // four get the same single DunaWorm tail.
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            AddNewWave(waveData);

            // A gap of 30 instead of 35, so wave 12 gets 360 + 16 = 376.
            waveTime += 30.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            // On path 2 the DunaWorm tail comes 8 after the triangle (0 then 8).
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(0);
            waveData.SetPathIndex(3);
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            // The path 3 group keeps the same 8 spacing but starts 4 later: triangle at 4, tail at
            // 12.
            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetPathIndex(1);

            AddNewWave(waveData);

            // Wave 13 gets 395 + 16 = 411. Each path now has three blocks, at time moves 0, 8 and
            // 18.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            // The third block repeats the Cold_Pro triangle; the type and spacing are the same on
            // all four paths of this wave.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            // The gap grows to 50, so wave 14 gets 445 + 16 = 461.
            waveTime += 50.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            // Only paths 0 and 3 get a Tuberculosis tail at 18.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);


            AddNewWave(waveData);

            // Wave 15 gets 495 + 16 = 511.
            waveTime += 50.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            // All four paths end with a DunaWorm tail at 18, after the Angina_Pro and Cold_Pro
            // triangles at 0 and 8.
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            AddNewWave(waveData);

            // Wave 16 gets 545 + 16 = 561. The spacing tightens to 0 and 6 for the first two
            // blocks.
            waveTime += 50.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(12);
            // Only paths 0 and 3 add a third block, a Tuberculosis tail at 12.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            AddNewWave(waveData);

            // Wave 17 gets 595 + 16 = 611. This wave and the next three use the four-argument Tail
            // form.
            waveTime += 50.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // Four-argument Tail form with 0 as the third argument. In this wave the second and
            // fourth arguments are both 3.0f on every path.
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 3.0f);

            waveData.SetPathIndex(0);
            // AlcoholB on paths 0 and 1 starts at time move 2, while AlcoholA on paths 2 and 3
            // starts at 0.
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f, 0, 3.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 3.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f, 0, 3.0f);

            AddNewWave(waveData);

            // A gap of 25 gives wave 18 a time value of 620 + 16 = 636.
            waveTime += 25.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // Same layout as the previous wave, with 4.0f in place of 3.0f for both float
            // arguments.
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 4.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 4.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 4.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 4.0f);

            AddNewWave(waveData);

            // Wave 19 gets 655 + 16 = 671. The second argument stays 4.0f and the fourth drops to
            // 3.0f.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 3.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 3.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 4.0f, 0, 3.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4.0f, 0, 3.0f);

            AddNewWave(waveData);

            // A gap of 40 gives wave 20 a time value of 695 + 16 = 711.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // In this wave every path gets both alcohol types: AlcoholA at 0 with 3.0f, then
            // AlcoholB at 2 with 2.0f, both with 4.0f as the fourth argument.
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 4.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, 0, 4.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 4.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, 0, 4.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 4.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, 0, 4.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f, 0, 4.0f);

            waveData.SetTimeMove(2);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, 0, 4.0f);

            AddNewWave(waveData);

            // A gap of 45 gives wave 21 a time value of 740 + 16 = 756.
            waveTime += 45.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(12);
            // Path 2 places its Volt tail at 12, while paths 0, 3 and 1 place it at 14.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetTimeMove(16);
            // Only paths 0 and 3 get a fourth block, a Flu Quad2 at 16.
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);

            waveData.SetTimeMove(16);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0f);


            AddNewWave(waveData);

            // Wave 22 gets 790 + 16 = 806.
            waveTime += 50.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // Only paths 2 and 1 start with an H1N1 tail at 0. Paths 0 and 3 begin directly with
            // the Volt block at 3.
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f);

            waveData.SetTimeMove(3);
            // The Volt tail uses the four-argument form with 2.0f, 0 and 3.0f on all four paths of
            // this wave.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(3);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(3);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f);

            waveData.SetTimeMove(3);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);


            AddNewWave(waveData);

            // Wave 23 gets 830 + 16 = 846.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            // SetTimeMove takes a float here, and 1.5f places the Cold_Pro tail between
            // whole-number offsets.
            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, 0, 3.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, 0, 3.0f);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, 0, 3.0f);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, 0, 3.0f);

            AddNewWave(waveData);

            // Wave 24 gets 870 + 16 = 886. Each path has a single Volt tail at 0 with 3.0f as the
            // second argument.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);

            AddNewWave(waveData);

            // Wave 25 gets 910 + 16 = 926.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(15);
            // The Cold_Pro triangle follows the Volt tail at time move 15 on all four paths.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 3.0f);

            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            // Wave 26 gets 950 + 16 = 966.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // CikCak takes a unit type and a float; every path here uses Rabies_Mini with 3.0f at
            // time move 0.
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            AddNewWave(waveData);

            // A gap of only 15, so wave 27 gets 965 + 16 = 981.
            waveTime += 15.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f);


            waveData.SetPathIndex(3);
            // Paths 3 and 1 start their H1N1 tail at 4, while paths 2 and 0 start at 0.
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f);

            AddNewWave(waveData);

            // A gap of 30 gives wave 28 a time value of 995 + 16 = 1011.
            waveTime += 30.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // A single Volt tail per path with 4.0f, 0 and 3.0f, the largest second argument used
            // for Volt in this file.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);

            AddNewWave(waveData);

            // Wave 29 gets 1035 + 16 = 1051.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            // The triangle follows the Volt tail after 1.5 on each path, as in wave 23.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            // Wave 30 gets 1075 + 16 = 1091.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(3);
            // Paths 3 and 1 shift both blocks by 4: triangle at 4 and Tuberculosis at 12, against
            // 0 and 8 on paths 2 and 0.
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1.0f, 0, 4.0f);

            AddNewWave(waveData);

            // Wave 31 gets 1115 + 16 = 1131.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(6);
            // The H1N1 fourth argument differs by path: 2.0f on paths 2 and 1 and 4.0f on paths 0
            // and 3. The time moves also differ: 6 on paths 2 and 0, and 8 on paths 3 and 1.
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(1);
            // Path 1 starts its triangle at 4, the only path in this wave whose first block is not
            // at 0.
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);


            AddNewWave(waveData);

            // A gap of 35 gives wave 32 a time value of 1150 + 16 = 1166.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // All four paths get the same H1N1 tail (1.0f, 0, 4.0f) at time move 0.
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);

            AddNewWave(waveData);

            // Wave 33 gets 1190 + 16 = 1206.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            // Paths 2 and 1 each have one H1N1 block at time move 8 and nothing at 0. Paths 0 and
            // 3 have a DunaWorm at 0 and a Volt at 8.
            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 4.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0f, 0, 4.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 4.0f);


            AddNewWave(waveData);

            // A gap of 35 gives wave 34 a time value of 1225 + 16 = 1241.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(8);
            // Each path places a DunaWorm tail at 0 and a Cold_Pro triangle at 8, the same on all
            // four groups.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            // A gap of 30 gives wave 35 a time value of 1255 + 16 = 1271.
            waveTime += 30.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(15);
            // Path 2 uses 2.0f as the H1N1 second argument, while paths 0, 3 and 1 use 1.0f; all
            // use 0 and 2.0f for the rest.
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2.0f, 0, 2.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);

            AddNewWave(waveData);

            // Wave 36 gets 1295 + 16 = 1311.
            waveTime += 40.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(6);
            // AlcoholA on paths 2 and 0 uses the four-argument form with 12.0f, 0 and 1.0f at time
            // move 6.
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 12.0f, 0, 1.0f);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 12.0f, 0, 1.0f);

            waveData.SetPathIndex(3);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(6);
            // Path 1 uses AlcoholB with the two-argument form and 24.0f, unlike the four-argument
            // AlcoholA calls on paths 2 and 0.
            waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 24.0f);

            AddNewWave(waveData);

            // A gap of 48 gives wave 37 a time value of 1343 + 16 = 1359.
            waveTime += 48.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            // Repeats wave 26's layout: a Rabies_Mini CikCak with 3.0f on every path at 0.
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            AddNewWave(waveData);

            // A gap of only 10 gives wave 38 a time value of 1353 + 16 = 1369.
            waveTime += 10.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            // Volt tail at 0 and Angina_Pro triangle at 1.5 on each path, matching wave 29's
            // spacing with a different triangle unit.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0f, 0, 3.0f);

            waveData.SetTimeMove(1.5f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            AddNewWave(waveData);

            // Wave 39 gets 1388 + 16 = 1404. Each path carries seven blocks at time moves 0, 7, 9,
            // 14, 28, 34 (32 on path 1) and 42.
            waveTime += 35.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            // Paths 2 and 1 use a Flu Quad2 at 7, while paths 0 and 3 use a Flu Tail at the same
            // offset.
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(34);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(34);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(34);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(32);
            // Path 1 places this Volt tail at 32, while the other three paths use 34.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);

            // The largest gap, 65, gives the final wave a time value of 1453 + 16 = 1469. It
            // repeats wave 39's layout with 2.0f as the H1N1 second argument and adds a
            // Rabies_Mini CikCak to each path.
            waveTime += 65.0f;
            waveData = new WaveData(0, firstWaveDelay + waveTime, false);

            waveData.SetPathIndex(2);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(34);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(60);
            // Paths 2 and 0 place the closing CikCak at 60, while paths 3 and 1 place it at 50.
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(0);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(34);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(60);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(3);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(34);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(50);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(7);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);

            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2.0f, 0, 2.0f);

            waveData.SetTimeMove(28);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(32);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0f, 0, 1.0f);

            waveData.SetTimeMove(42);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            waveData.SetTimeMove(50);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0f);


            // The fortieth and last AddNewWave call in this method; every wave above is added in
            // the order built, so their time values rise with each call.
            AddNewWave(waveData);

            waveTime += 45.0f;
        }
    }
}
