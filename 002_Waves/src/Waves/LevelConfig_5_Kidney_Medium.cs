/*
 * Sets up one playable level in two steps. SetupLevel sets the level's name key, hero panel side,
 * building level caps, player values, the next-wave price, diamonds, score thresholds and
 * restriction entries. It also writes a hidden-time value into a global unit config. SetupWaves
 * builds twenty WaveData objects in order and hands each to AddNewWave. Each wave's start time is
 * a fixed offset plus a running sum, so every gap affects all later waves. Inside a wave,
 * SetPathIndex picks a path, and each SetTimeMove call is followed by the block that uses that
 * time.
 */
using System;
using UI.AboutLevel;

namespace Waves
{
    public class LevelConfig_5_Kidney_Medium : WaveConfig
    {


        #region ----------------------- SetupLevel -----------------------
        /// <summary>
        /// Does no work itself. All configuration for this level sits in the SetupLevel and
        /// SetupWaves overrides.
        /// </summary>
        public LevelConfig_5_Kidney_Medium()
        {
        }

        /// <summary>
        /// Writes level-wide settings through inherited helpers and shared objects. Nothing here
        /// reads what SetupWaves produces, so the two overrides are independent of each other.
        /// </summary>
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_5_Kidney");
            // The member name is spelled this way in the called API. The hero panel for this level
            // is placed at the top.
            SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            // These five lines set maximum building levels for this level only by assignment.
            // Nothing in this class puts the previous values back.
            Buildings.OxygenBuilding.maxLevel = 4;
            Buildings.BloodElevator.maxLevel = 1;
            Buildings.ShootingBuilding.maxLevel = 2;
            Buildings.VitamineBuilding.maxLevel = 1;
            Buildings.ArtilleryBuilding.maxLevel = 1;
            // The 5 here and the 5 in the LifeCount restriction key further down are set
            // separately. Changing one does not update the other.
            player.Set(5, 550);
            // Flat price for calling the next wave early. It is the same for every wave in this
            // level, since nothing in SetupWaves overrides it.
            priceForNextWave = 45;
            // Writes into the global Nicotine unit config rather than into this level's own data.
            // Nicotine blocks only appear from the twelfth wave onward, starting 346 time units
            // in.
            Global.Config.Units.Nicotine.hiddenTime = 10;

            // Two diamond values passed in this order. The helper decides how they are used.
            SetDiamonds(150, 200);
            // Three descending thresholds in a fixed-size array. The array length must stay at
            // three, or the initializer will not compile.
            SetScore(new int[3] { 5, 3, 1 });
            // Restrictions are added in order with a type and a text key. Here that is a wave-type
            // entry followed by a life-count entry.
            AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));
            AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
        }
        #endregion -------------------- SetupLevel -----------------------

        #region ----------------------- SetupWaves -----------------------
        /// <summary>
        /// Builds the wave list in play order. Each wave gets a start time of waveOffset + sum,
        /// where sum is increased before each WaveData is created, so each increment is the gap
        /// from the previous wave's start. Trace: 16, 36, 56, 86, 116, 146, 176, 206, 231, 266,
        /// 306, 346, 381, 424, 454, 499, 539, 589, 629, 654. Inserting or changing one gap shifts
        /// every later wave by the same amount.
        /// </summary>
        protected override void SetupWaves()
        {
            // Constant lead time added to every wave start. Because the first increment is 0, the
            // first wave starts exactly at 16.
            float waveOffset = 16f;

            bool isMainWave = false;
            float sum = 0f;

            // One variable is reused for all waves, but each wave assigns a new WaveData before
            // configuring it. Blocks from one wave therefore never end up in the next.
            WaveData data;

            // Adding zero keeps the first wave at the bare offset while matching the pattern of
            // the later waves.
            sum += 0f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            // Blocks are tied to the path chosen by the most recent SetPathIndex call. That call
            // must come before the SetTimeMove/block pairs meant for the path.
            data.SetPathIndex(0);
            // Each SetTimeMove value is followed on the same line by the block that uses it. The
            // listed times restart after each SetPathIndex, so they read as times within the wave,
            // not across waves.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);

            
            sum += 20f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);

            // From the second wave on, both paths 0 and 1 get blocks. The first wave uses path 0
            // only.
            data.SetPathIndex(1);
            // This block type takes more than one unit type. Here Angina and Cold are mixed in one
            // block.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold);
            AddNewWave(data);

            sum += 20f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(8f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            // On path 1 the Plus blocks come at 8 and 16, twice the spacing used on path 0 in the
            // same wave.
            data.SetTimeMove(8f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            AddNewWave(data);

            
            sum += 30f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            // Tail and Quad2 take an extra number after the unit type. Here it is 6 for Tail and 4
            // for Quad2.
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 6f);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            data.SetPathIndex(1);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 4f);
            data.SetTimeMove(15f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            AddNewWave(data);

            sum += 30f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6f);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(23f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetPathIndex(1);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Angina, 4f);
            // SpecQuad takes two unit types plus a number. Angina and Cold are combined here with
            // 4.
            data.SetTimeMove(11f); data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold, 4f);
            data.SetTimeMove(18f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);

            sum += 30f;
            // Wave six repeats wave five's blocks line for line. Only its start time differs: 146
            // instead of 116.
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6f);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(23f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetPathIndex(1);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Angina, 4f);
            data.SetTimeMove(11f); data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Cold, 4f);
            data.SetTimeMove(18f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            AddNewWave(data);

            sum += 30f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            // Both paths get the same CikCakUltra block at time 0, making this wave symmetric.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseCikCakUltra(NewUnits.UnitTypes.Angina, 13f);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseCikCakUltra(NewUnits.UnitTypes.Angina, 13f);
            AddNewWave(data);

            sum += 30f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            // Flu first appears here, in the eighth wave starting at 176.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Flu);
            data.SetTimeMove(8f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16f); data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);
            data.SetPathIndex(1);
            // Path 1 starts two single Flu blocks at 2 and 4, slightly later than path 0's single
            // Flu at 0.
            data.SetTimeMove(2f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Flu);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Flu);
            data.SetTimeMove(8f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16f); data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);
            AddNewWave(data);

            sum += 25f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            // DunaWorm first appears here, in the ninth wave starting at 231. The gap before it is
            // 25, shorter than the 30 used between the earlier waves.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(8f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(16f); data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);
            data.SetPathIndex(1);
            data.SetTimeMove(2f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(5f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(8f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(18f); data.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold);
            AddNewWave(data);

            sum += 35f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            // Wave ten is the first to put five blocks on path 0. Path 1 spreads its own blocks
            // out to time 33.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(12f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(18f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(23f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetPathIndex(1);
            data.SetTimeMove(2f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(16f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(28f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(33f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            AddNewWave(data);


            sum += 40f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(18f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            data.SetPathIndex(1);
            data.SetTimeMove(2f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseOne(NewUnits.UnitTypes.DunaWorm);
            data.SetTimeMove(16f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(20f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            AddNewWave(data);

            sum += 40f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            // Nicotine first appears here, in the twelfth wave starting at 346. The hidden-time
            // value written in SetupLevel applies to these units.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetPathIndex(1);
            // Path 1 uses a larger Quad2 number for Nicotine than path 0 (2 versus 1). The Tail
            // Flu number is also larger here (3 versus 1).
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 2);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 3);
            AddNewWave(data);

            sum += 35f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(16f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(18f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 3);
            data.SetTimeMove(16f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 2);
            data.SetTimeMove(18f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            AddNewWave(data);

            // An uneven gap of 43 sets this wave's start to 424. That puts the flagged wave that
            // follows at 454.
            sum += 43f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 2);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            // Quad is a different helper from Quad2. It is used with a number of 3 here and in the
            // matching path 1 line.
            data.SetTimeMove(17f); data.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 3);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold, 3);
            data.SetTimeMove(12f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 3);
            data.SetTimeMove(17f); data.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 3);
            data.SetTimeMove(22f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            AddNewWave(data);

            sum += 30f;
            // This is the only wave that passes true for the third WaveData argument. Every other
            // wave passes isMainWave, which stays false for the whole method. Writing the
            // literal here keeps the flag from carrying over to later waves.
            data = new WaveData(0, waveOffset + sum, true);
            data.SetPathIndex(0);
            // This flagged wave uses only a single sum increment of 30. It mixes all five early
            // unit types across both paths.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(9f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(14f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(18f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(26f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(28f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(9f); data.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(14f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(18f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(22f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            AddNewWave(data);
            

            // A gap of 45, the second largest in the level, follows the flagged wave. This wave
            // starts at 499.
            sum += 45f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Nicotine, 4f);
            data.SetTimeMove(10f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(16f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(24f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Nicotine, 1);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Angina, NewUnits.UnitTypes.Nicotine, 4f);
            data.SetTimeMove(10f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(16f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(22f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            AddNewWave(data);

            sum += 40f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            // The same SpecQuad pair is used on both paths but with different numbers: 2 on path 0
            // and 4 on path 1.
            data.SetTimeMove(8f); data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Cold, NewUnits.UnitTypes.Nicotine, 2f);
            data.SetTimeMove(20f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            // Ha appears only in this wave, once per path at time 26.
            data.SetTimeMove(26f); data.SetWaveBlockDefenseHa(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(32f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 3);
            data.SetPathIndex(1);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(8f); data.SetWaveBlockDefenseSpecQuad(NewUnits.UnitTypes.Cold, NewUnits.UnitTypes.Nicotine, 4f);
            data.SetTimeMove(20f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(26f); data.SetWaveBlockDefenseHa(NewUnits.UnitTypes.Cold);
            data.SetTimeMove(32f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 4);
            // Path 1 adds one extra DunaWorm Tail at 38 that path 0 does not have.
            data.SetTimeMove(38f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            AddNewWave(data);

            // The largest gap, 50, precedes this wave at 589. The wave consists only of Tail
            // blocks, alternating DunaWorm and Flu on both paths.
            sum += 50f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(2f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetTimeMove(5f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(7f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            data.SetPathIndex(1);
            // Path 1's times are offset by one from path 0's (1, 3, 6, 8 against 0, 2, 5, 7). Two
            // of its blocks use a number of 2 instead of 1.
            data.SetTimeMove(1f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(3f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(6f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);
            data.SetTimeMove(8f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            AddNewWave(data);

            sum += 40f;
            data = new WaveData(0, waveOffset + sum, isMainWave);
            data.SetPathIndex(0);
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            data.SetTimeMove(2f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            data.SetTimeMove(6f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina);
            data.SetTimeMove(12f); data.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            // In this wave path 1 receives just one Flu Tail at time 4, far fewer than path 0.
            data.SetPathIndex(1);
            data.SetTimeMove(4f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            AddNewWave(data);

            sum += 25f;
            // The last wave starts at 654 after a gap of 25.
            data = new WaveData(0, waveOffset + sum, isMainWave);
            // Only this wave uses path index 2, and it uses no other path.
            data.SetPathIndex(2);
            // Two RockyBoss Tail blocks, each with a number of 1, are placed 20 apart at times 0
            // and 20.
            data.SetTimeMove(0f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 1);
            data.SetTimeMove(20f); data.SetWaveBlockDefenseTail(NewUnits.UnitTypes.RockyBoss, 1);
            AddNewWave(data);
        }
        #endregion ------------------ SetupWaves -----------------------


    }
}
