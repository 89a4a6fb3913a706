/*
 * Configures the hard version of a heart-themed level by overriding three hooks inherited from
 * WaveConfig. SetupLevel writes level-wide settings: the name key, hero panel side, building level
 * caps, player values, rewards, score, restrictions and one shared unit setting. SetupWaves queues
 * forty-nine waves, each a WaveData whose start is 16 plus a running offset, filled path by path
 * and handed to AddNewWave in the order written. Inside a wave, SetPathIndex and SetTimeMove set
 * state on the wave, and the next SetWaveBlockDefense call picks it up, so those calls must stay
 * in that order. SetupSound keeps the base sound setup and, if a heartbeat clip loads, installs it
 * as looping game music.
 */
using System;
using UnityEngine;

namespace Waves
{
    /// <summary>
    /// Declares no fields of its own. Everything it writes goes either into members inherited from
    /// WaveConfig (player, priceForNextWave, recommendedPillForLevel, sound) or into configuration
    /// objects reached through Buildings and Global.Config, which other code can also read.
    /// </summary>
    public class LevelConfig_14_Heart_Hard : WaveConfig
    {
        #region Constructors (1) 

        /// <summary>
        /// Adds nothing beyond calling the base constructor. All level data is written by the
        /// overridden Setup methods below, not at construction, so nothing here depends on
        /// constructor order.
        /// </summary>
        public LevelConfig_14_Heart_Hard()
            : base()
        {

        }

        #endregion Constructors 

        #region Methods (2) 

        /// <summary>
        /// Writes the per-level settings. Several assignments target objects reached through type
        /// or global paths rather than this instance. They change values that other code reads, and
        /// nothing in this class puts the earlier values back afterwards.
        /// </summary>
        protected override void SetupLevel()
        {
            // Passes a key string, of the same underscore-separated form as the restriction keys
            // below, to the inherited localized-name setter rather than display text.
            SetLevelNameLocalized("Level_14_Heart");
            // Chooses the Top value of the enum nested in UI.Heroes.HeroPanel for this level's
            // hero panel.
            SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            
            // All five building types get the same cap of 10. These are assignments through the
            // Buildings names, not to a placed building, so whatever reads maxLevel afterwards
            // sees 10 until something else assigns it.
            Buildings.OxygenBuilding.maxLevel = 10;
            Buildings.BloodElevator.maxLevel = 10;
            Buildings.ShootingBuilding.maxLevel = 10;
            Buildings.VitamineBuilding.maxLevel = 10;
            Buildings.ArtilleryBuilding.maxLevel = 10;

            // Both numbers go straight to the inherited player object's Set method, and this class
            // sets them nowhere else.
            player.Set(1, 1000);
            // Inherited field; this level writes 65 once here and never reads it.
            priceForNextWave = 65;

            // Writes to the shared Nicotine_Pro entry under Global.Config, not to this level. Any
            // code reading that entry after SetupLevel runs sees 20f, including the Nicotine_Pro
            // units queued in waves 15, 24, 34 and 35 below.
            Global.Config.Units.Nicotine_Pro.hiddenTime = 20f;
            // Inherited field set to 56; nothing else in this class reads it.
            recommendedPillForLevel = 56;
            // Two diamond amounts, 300 and 320. How the base class uses each of them is decided
            // inside SetDiamonds.
            SetDiamonds(300, 320);
            // All three score arguments are 1.
            SetScore(1, 1, 1);

            // Each restriction pairs a GameRestriction.Type value with a localization key. The
            // three are added in this order, which is the order AddRestriction receives them.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator"));
        }

        /// <summary>
        /// Queues every wave of the level. offsetTime holds the sum of all gaps so far, so a wave
        /// starts at timeStart plus every gap written before it. Changing one gap shifts every
        /// later wave by the same amount. One WaveData variable is reused: each region assigns a
        /// fresh object, fills it and passes it to AddNewWave before the next assignment, so
        /// earlier waves are reachable only through whatever AddNewWave kept.
        /// </summary>
        protected override void SetupWaves()
        {
            // Start time of wave 1; every later start is this value plus the running offsetTime.
            const float timeStart = 16f;
            // Running sum of the gaps between wave starts. Later increments are written as float
            // literals such as 45f, but every gap added is a whole number.
            float offsetTime = 0f;

            #region Wave 1

            // Wave 1 starts at 16 + 0 = 16. The first and third constructor arguments are 0 and
            // false for every wave in this method; only the start time changes from wave to wave.
            WaveData wave = new WaveData(0, timeStart + offsetTime, false);

            // SetPathIndex and SetTimeMove only change state on the wave. The block call that
            // follows takes no path or time argument, so it uses the values set just before it.
            // Dropping or reordering these lines would attach the block to the previous path or
            // time.
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            // Paths 0 and 2 get Angina_Pro and paths 1 and 3 get Cold_Pro, each as a Tail block
            // with value 2. This alternation of the two types across paths recurs in many later
            // waves.
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);

            // Moving to path 1 resets the time to 0. Every path in this method restates its own
            // time before its first block rather than relying on the previous path's value.
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);

            // Hands the filled wave to the base class. Because offsetTime only grows, waves are
            // added in ascending start time.
            AddNewWave(wave);
            #endregion

            // Gap before wave 2, giving it a start of 16 + 25 = 41.
            offsetTime += 25;

            #region Wave 2

            // Same four paths and the same type alternation as wave 1. Each path now gets one
            // TriangleR block, which takes only a unit type and no number.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            AddNewWave(wave);

            #endregion

            // Wave 3 starts at 16 + 50 = 66.
            offsetTime += 25;

            #region Wave 3

            // Each path gets two blocks, a TriangleR at time 0 and a Tail of 2 at time 5, with the
            // types swapped between them. A path that opens with Angina_Pro follows with Cold_Pro,
            // and the other way round.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            // Second block on the same path. SetPathIndex is not called again, so path 0 still
            // holds and only the time moves to 5.
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);

            AddNewWave(wave);

            #endregion

            // The gap grows to 35 and stays 35 through wave 11, so wave 4 starts at 16 + 85 = 101.
            offsetTime += 35;

            #region Wave 4

            // Both blocks on each path are TriangleR. Paths 0 and 2 open with Cold_Pro and paths 1
            // and 3 with Angina_Pro, and each follows at time 5 with the other type.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            AddNewWave(wave);

            #endregion

            // Wave 5 starts at 101 + 35 = 136.
            offsetTime += 35;

            #region Wave 5

            // Wave 5 keeps an opening TriangleR, alternating Cold_Pro and Angina_Pro across paths,
            // and adds one Tuberculosis Tail of 1 to every path at time 7.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1);

            AddNewWave(wave);

            #endregion

            // Wave 6 starts at 136 + 35 = 171.
            offsetTime += 35;

            #region Wave 6

            // Same layout as wave 5 with DunaWorm as the second block. The outer paths 0 and 3 get
            // Tail value 2, and the inner paths 1 and 2 get 1.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            AddNewWave(wave);

            #endregion

            // Wave 7 starts at 171 + 35 = 206.
            offsetTime += 35;

            #region Wave 7

            // Repeats wave 6 with Volt in place of DunaWorm, including the 2, 1, 1, 2 split of
            // Tail values across paths 0 to 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            AddNewWave(wave);
            #endregion

            // Wave 8 starts at 206 + 35 = 241.
            offsetTime += 35;

            #region Wave 8

            // Every path opens with a Cold_Pro Tail of 3. At time 2 the outer paths 0 and 3 add
            // one Pneumococcus and the inner paths add one Flu.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1);

            AddNewWave(wave);

            #endregion

            // Wave 9 starts at 241 + 35 = 276.
            offsetTime += 35;

            #region Wave 9

            // All four paths are identical: a Cold_Pro TriangleR at 0, then a Volt Tail of 2 at 8.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            AddNewWave(wave);

            #endregion

            // Wave 10 starts at 276 + 35 = 311.
            offsetTime += 35;

            #region Wave 10

            // Paths 0 and 2 get only a Cold_Pro TriangleR. Paths 1 and 3 get a Quad2 block with
            // value 2 and one Cholesterol Tail at time 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            // Quad2 takes a unit type and a number, like Tail. In this file it appears only with
            // Cold_Pro and Flu.
            wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 2);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 2);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1);

            AddNewWave(wave);

            #endregion

            // Wave 11 starts at 311 + 35 = 346.
            offsetTime += 35;

            #region Wave 11

            // Paths 0 and 3 send a Flu Tail of 2 and the inner paths an H1N1 Tail of 1. Paths 2
            // and 3 start at time 4, so the wave spreads out over two moments instead of one.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);

            wave.SetPathIndex(3);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            
            AddNewWave(wave);

            #endregion

            // A shorter gap of 30 puts wave 12 at 346 + 30 = 376.
            offsetTime += 30;

            #region Wave 12

            // Mixes Cold_Pro TriangleR blocks with single H1N1 Tails. The second group is set 4
            // later than the first, at 4 and 12 against 0 and 8.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);

            wave.SetPathIndex(1);
            wave.SetPathIndex(2);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(12f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);

            wave.SetPathIndex(3);

            AddNewWave(wave);

            #endregion

            // Wave 13 starts at 376 + 35 = 411.
            offsetTime += 35;

            #region Wave 13

            // Each path gets three TriangleR blocks at times 0, 8 and 18. As everywhere in this
            // method, the times climb within a path and restart at 0 on the next path.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            AddNewWave(wave);

            #endregion

            // The gap widens to 50 for the three-block waves, so wave 14 starts at 411 + 50 = 461.
            offsetTime += 50;

            #region Wave 14

            // Copies wave 13, except that the last block on each path at time 18 is a Tuberculosis
            // Tail of 2 instead of a third TriangleR.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);

            AddNewWave(wave);

            #endregion

            // Wave 15 starts at 461 + 50 = 511.
            offsetTime += 50;

            #region Wave 15

            // Uses Nicotine_Pro only, so the hiddenTime of 20f written in SetupLevel is the value
            // its config holds here. The outer paths get Tail 2 and the inner ones 1, and paths 1
            // and 3 start at time 4.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);

            wave.SetPathIndex(3);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);

            AddNewWave(wave);

            #endregion

            // Only 25 after wave 15, so wave 16 starts at 536.
            offsetTime += 25;

            #region Wave 16

            // Uses wave 14's times (0, 8, 18), with a DunaWorm Tail of 2 as the last block on
            // every path.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(18f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            AddNewWave(wave);

            #endregion

            // Wave 17 starts at 536 + 50 = 586.
            offsetTime += 50;

            #region Wave 17

            // Every path has an Angina_Pro TriangleR at 0 and a DunaWorm Tail of 1 at 6. Only the
            // inner paths 1 and 2 add an Alcohol Tail of 2 at time 12.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(12f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(12f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            AddNewWave(wave);

            #endregion

            // Wave 18 starts at 586 + 50 = 636.
            offsetTime += 50;

            #region Wave 18

            // Introduces the four-argument Tail form, and every four-argument call in this file
            // passes 0 as its third value. Paths 0 and 1 use AlcoholA, paths 2 and 3 use AlcoholB,
            // and the odd paths start at time 1.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, 0, 3f);
            
            wave.SetPathIndex(1);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5, 0, 3f);

            AddNewWave(wave);

            #endregion

            // Wave 19 follows only 25 later, at 661.
            offsetTime += 25;

            #region Wave 19

            // Repeats wave 18's layout with the Tail value raised from 5 to 8 and the last
            // argument from 3f to 4f.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 8, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 8, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 8, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 8, 0, 4f);

            AddNewWave(wave);

            #endregion

            // Wave 20 starts at 661 + 35 = 696.
            offsetTime += 35;

            #region Wave 20

            // Swaps wave 18's alcohol types: paths 0 and 1 get AlcoholB and paths 2 and 3 get
            // AlcoholA, each with value 7 and 3f.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 7, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 7, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 7, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 7, 0, 3f);

            AddNewWave(wave);

            #endregion

            // Wave 21 starts at 696 + 40 = 736.
            offsetTime += 40;

            #region Wave 21

            // Puts both alcohol types on every path, AlcoholA at 0 and AlcoholB at 2. The outer
            // paths get 6 and 5, the inner paths 4 and 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 6, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 6, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5, 0, 4f);

            AddNewWave(wave);

            #endregion

            // The gap becomes 45 for the next two alcohol waves, so wave 22 starts at 781.
            offsetTime += 45f;

            #region Wave 22

            // All four paths are identical: AlcoholA 5 at time 0, then AlcoholB 4 at time 2.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, 0, 4f);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, 0, 4f);

            AddNewWave(wave);

            #endregion

            // Wave 23 starts at 781 + 45 = 826.
            offsetTime += 45f;

            #region Wave 23

            // Paths 0 and 2 open with one Rocky and follow with an alcohol Tail of 11 at time 6.
            // Paths 1 and 3 send only the alcohol Tail, at time 7. AlcoholB goes to paths 0 and 1,
            // AlcoholA to paths 2 and 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 11, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 11, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 11, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 11, 0, 3f);

            AddNewWave(wave);

            #endregion

            // Wave 24 starts at 826 + 50 = 876.
            offsetTime += 50f;

            #region Wave 24

            // Four-argument version of wave 15's Nicotine_Pro pattern: 3 on the outer paths, 2 on
            // the inner paths, with paths 1 and 3 delayed to time 4.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3, 0, 4f);

            AddNewWave(wave);

            #endregion

            // Wave 25 starts at 876 + 35 = 911.
            offsetTime += 35f;

            #region Wave 25

            // First wave with four blocks on one path. All paths share the Angina_Pro TriangleR at
            // 0 and the DunaWorm Tail at 6. The outer paths then send a Volt Tail of 2, at 12 on
            // path 0 and 14 on path 3. The inner paths send a Volt Tail of 1 at 14 and a Flu Quad2
            // of 2 at 16.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(12f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
            wave.SetTimeMove(16f);
            wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 2);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
            wave.SetTimeMove(16f);
            wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 2);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2);

            AddNewWave(wave);

            #endregion

            // Wave 26 starts at 911 + 50 = 961.
            offsetTime += 50f;

            #region Wave 26

            // The outer paths open with one Rocky at 0 and send a Volt Tail of 5 at 3. The inner
            // paths send only a Volt Tail of 4 at 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, 0, 3f);

            AddNewWave(wave);

            #endregion

            // Gaps stay at 40 for waves 27 to 30, so wave 27 starts at 1001.
            offsetTime += 40f;

            #region Wave 27

            // All paths are the same: Volt 4 at 0 and Cold_Pro 3 at 1.5. SetTimeMove takes
            // fractional times as well as whole ones.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, 0, 3f);

            AddNewWave(wave);

            #endregion

            offsetTime += 40f;

            #region Wave 28

            // Wave 28 starts at 1041 and sends a single Volt Tail of 5 on every path, all at time
            // 0.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, 0, 3f);

            AddNewWave(wave);

            #endregion

            offsetTime += 40f;

            #region Wave 29

            // Wave 29 starts at 1081: Volt 4 at 0 and a Cold_Pro TriangleR at 15 on every path.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            AddNewWave(wave);

            #endregion

            offsetTime += 40f;

            #region Wave 30

            // Wave 30 starts at 1121 and is the first to use CikCak. Each path sends one
            // DunaWorm_Pro at 0, then a Rabies_Mini CikCak with value 4 at time 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

            AddNewWave(wave);

            #endregion

            // Wave 31 starts at 1121 + 35 = 1156.
            offsetTime += 35f;

            #region Wave 31

            // H1N1 only. Paths 0 and 3 get 3 and paths 1 and 2 get 4, and paths 2 and 3 start at
            // time 4.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 3f);

            AddNewWave(wave);

            #endregion

            // Only 30 after wave 31, so wave 32 starts at 1186.
            offsetTime += 30f;

            #region Wave 32

            // One Volt Tail of 4 with 3f on every path at time 0.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 3f);

            AddNewWave(wave);

            #endregion

            // Wave 33 starts at 1186 + 40 = 1226.
            offsetTime += 40f;

            #region Wave 33

            // Pairs a Volt Tail of 3 with a Cold_Pro TriangleR 1.5 later, the same on all paths.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            AddNewWave(wave);

            #endregion

            // Wave 34 starts at 1226 + 40 = 1266.
            offsetTime += 40f;

            #region Wave 34

            // Nicotine_Pro 4 with 2f on every path, with the odd paths delayed to time 1.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2f);

            AddNewWave(wave);

            #endregion

            // Wave 35 starts at 1266 + 45 = 1311.
            offsetTime += 45f;

            #region Wave 35

            // Raises the inner paths of wave 34 from 4 to 5; the outer paths stay at 4.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 5, 0, 2f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 5, 0, 2f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(1f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2f);

            AddNewWave(wave);

            #endregion

            // Wave 36 starts at 1311 + 45 = 1356.
            offsetTime += 45f;

            #region Wave 36

            // Three blocks per path: a Cold_Pro TriangleR, a Tuberculosis Tail of 2 and a
            // DunaWorm_Pro Tail. Paths 1 and 2 get 2 DunaWorm_Pro and paths 0 and 3 get 1.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2, 0, 4f);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2, 0, 4f);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);

            wave.SetPathIndex(2);
            // Paths 2 and 3 move their first two blocks 4 later (4 and 12 instead of 0 and 8). All
            // four paths still reach DunaWorm_Pro at 14, so the gap before it shrinks from 6 to 2
            // on these paths.
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(12f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2, 0, 4f);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(12f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2, 0, 4f);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1, 0, 4f);

            AddNewWave(wave);

            #endregion

            // Wave 37 starts at 1356 + 50 = 1406.
            offsetTime += 50f;

            #region Wave 37

            // Each path sends a Cold_Pro TriangleR, then an H1N1 Tail of 2. The times drift by
            // path: 0 and 6 on paths 0 and 1, 0 and 8 on path 2, and 4 and 8 on path 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);

            AddNewWave(wave);

            #endregion

            // The gap is 35 for waves 38 to 42, so wave 38 starts at 1441.
            offsetTime += 35f;

            #region Wave 38

            // Waves 38 to 40 are H1N1 only, with every path at time 0 and 4f. Wave 38 sends 3 per
            // path, wave 39 sends 3, 4, 4, 3, and wave 40 sends 5 per path.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 4f);

            AddNewWave(wave);

            #endregion

            offsetTime += 35f;

            #region Wave 39

            // Wave 39 starts at 1441 + 35 = 1476.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3, 0, 4f);

            AddNewWave(wave);

            #endregion

            offsetTime += 35f;

            #region Wave 40

            // Wave 40 starts at 1476 + 35 = 1511.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5, 0, 4f);

            AddNewWave(wave);

            #endregion

            offsetTime += 35f;

            #region Wave 41

            // Wave 41 starts at 1546: Rocky at 0, then H1N1 4 at 8. The outer paths send 2 Rocky,
            // the inner paths 1.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 2);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 2);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4, 0, 4f);

            AddNewWave(wave);

            #endregion

            offsetTime += 35f;

            #region Wave 42

            // Wave 42 starts at 1581. Every path has one Rocky at 0, a Cold_Pro TriangleR at 8 and
            // a DunaWorm_Pro Tail at 14, with 2 on the outer paths and 1 on the inner ones.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1, 0, 4f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);

            AddNewWave(wave);

            #endregion

            // Wave 43 starts at 1581 + 30 = 1611.
            offsetTime += 30f;

            #region Wave 43

            // All paths send one Rocky at 0 and H1N1 2 at 15. Only paths 0 and 2 add a
            // DunaWorm_Pro Tail of 2 at 21.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);

            AddNewWave(wave);

            #endregion

            // Wave 44 starts at 1611 + 50 = 1661.
            offsetTime += 50f;

            #region Wave 44

            // Same layout as wave 23, with the alcohol types swapped and every alcohol block at
            // time 6. Paths 0 and 2 lead with 3 Rocky. The outer paths get 20 and the inner ones
            // 18, AlcoholA on paths 0 and 1 and AlcoholB on 2 and 3.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            // The last argument is the int literal 1 rather than a float literal; where the
            // parameter is a float, C# converts it implicitly.
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 3, 0, 1);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 20, 0, 1);

            wave.SetPathIndex(1);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 18, 0, 1);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 3, 0, 1);
            wave.SetTimeMove(6f);
            // Paths 2 and 3 use the two-argument form, so these blocks get whatever the method
            // uses when the last two values are not given, not the 0 and 1 passed on paths 0 and
            // 1.
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 18);

            wave.SetPathIndex(3);
            wave.SetTimeMove(6f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 20);

            AddNewWave(wave);

            #endregion

            // Wave 45 starts at 1661 + 48 = 1709. This is the only gap in the method that is not a
            // multiple of 5.
            offsetTime += 48f;

            #region Wave 45

            // A Rabies_Mini CikCak of 6 on every path at time 0.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

            AddNewWave(wave);

            #endregion

            // The smallest gap in the method, 10, so wave 46 starts at 1709 + 10 = 1719.
            offsetTime += 10f;

            #region Wave 46

            // Volt 8 at 0 and an Angina_Pro TriangleR at 1.5 on every path.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 8, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 8, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 8, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 8, 0, 3f);
            wave.SetTimeMove(1.5f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

            AddNewWave(wave);

            #endregion

            // Wave 47 starts at 1719 + 55 = 1774.
            offsetTime += 55f;

            #region Wave 47

            // Eight blocks per path at times 0, 7, 9, 14, 28, 34, 42 and 50. Paths 1 and 3 carry
            // the larger numbers: Flu 2, DunaWorm 2, H1N1 5, Volt 4 and DunaWorm_Pro 2, against 1,
            // 1, 1, 2 and 1 on paths 0 and 2. Path 0 sends its Flu as a Quad2 block, the others as
            // a Tail.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1, 0, 4f);
            wave.SetTimeMove(50f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);
            wave.SetTimeMove(50f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1, 0, 4f);
            wave.SetTimeMove(50f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2, 0, 4f);
            wave.SetTimeMove(50f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

            AddNewWave(wave);

            #endregion

            // Wave 48 starts at 1774 + 75 = 1849. The gap of 75 is larger than wave 47's last
            // block time of 50.
            offsetTime += 75f;

            #region Wave 48

            // Keeps wave 47's times up to 42 and ends each path with a Rabies_Mini CikCak at 60, 6
            // on paths 0 and 2 and 3 on paths 1 and 3. DunaWorm_Pro 1 now sits at 9, and the block
            // at 42 is a second Cold_Pro TriangleR.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(60f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(60f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 3);

            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 2f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(34f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(60f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, 0, 2f);
            wave.SetTimeMove(7f);
            // On path 3 the Flu goes out as a Quad2 block, and its Volt at the next step is set at
            // 32 rather than the 34 used on the other paths.
            wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 2);
            wave.SetTimeMove(9f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1);
            wave.SetTimeMove(14f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, 0, 2f);
            wave.SetTimeMove(28f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(32f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, 0, 1f);
            wave.SetTimeMove(42f);
            wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
            wave.SetTimeMove(60f);
            wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 3);

            AddNewWave(wave);

            #endregion

            // The largest gap, 90, puts the final wave at 1849 + 90 = 1939; wave 48's last block
            // time is 60.
            offsetTime += 90f;

            #region Wave 49

            // The final wave uses only path 0, with a single four-argument Tail of CancerBoss with
            // value 3 and 6f. Paths 1 to 3 get no blocks in this wave.
            wave = new WaveData(0, timeStart + offsetTime, false);

            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 3, 0, 6f);

            AddNewWave(wave);

            #endregion

            offsetTime += 45f;
        }

        #endregion Methods 

        /// <summary>
        /// Keeps the base sound setup and then, if the heartbeat clip loads, makes it the looping
        /// game music.
        /// </summary>
        protected override void SetupSound()
        {
            // Called before the custom track is set, so whatever the base setup does to the game
            // music happens first and the heartbeat assignment comes last.
            base.SetupSound();

            // Loads the clip by its key with the BackgroundMusic tag through the inherited sound
            // object.
            SoundEffects.Sound heartBeat = sound.Load("SND_Level_13_HeartBeat", SoundEffects.Sound.Tag.BackgroundMusic);
            // When Load returns null, both steps are skipped. The music stays as the base setup
            // left it, and no error is raised here.
            if (heartBeat != null)
            {
                // Looping is switched on before the clip is handed over as the custom game music.
                heartBeat.SetLooping(true);
                sound.SetCustomGameMusic(heartBeat);
            }
        }
    
    }
}
