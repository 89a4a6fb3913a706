/*
 * Sets up one level in two steps: one override fixes level-wide values and the other builds the
 * ordered wave list. SetupLevel sets the level name, building upgrade caps, player values, wave
 * price, diamonds, one wave-type restriction and the orientation. SetupWaves creates 35 WaveData
 * objects one after another. It fills each one through repeated SetPathIndex, SetTimeMove and
 * block calls over path indices 2, 0, 3 and 1, then passes it to AddNewWave before reusing the
 * same local. Each wave's time argument is a fixed delay of 16 plus a running waitStart that only
 * grows, so the values climb from 16 for the first wave to 1486 for the last.
 */
using NewUnits;
using UI.AboutLevel;

namespace Waves
{
    /// <summary>
    /// Level settings and wave schedule supplied through two protected overrides of WaveConfig. The
    /// class declares no fields of its own, so all its state lives in the base class and the
    /// objects it writes to.
    /// </summary>
    public class LevelConfig_13_Aorta : WaveConfig
    {
        /// <summary>
        /// Does nothing itself. Every level value and wave is produced by the two overrides below,
        /// not at construction.
        /// </summary>
        public LevelConfig_13_Aorta()
        {
        }

        /// <summary>
        /// Only assigns literals and calls base-class setters, reading nothing back. Each number
        /// here can be tuned in place without affecting the wave schedule built in SetupWaves.
        /// </summary>
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_13_Aorta");
            // The five building types listed all get the same cap of 10. Any building type not
            // assigned here keeps whatever maxLevel it held before this method ran.
            Buildings.OxygenBuilding.maxLevel               = 10;
            Buildings.BloodElevator.maxLevel                = 10;
            Buildings.ShootingBuilding.maxLevel             = 10;
            Buildings.VitamineBuilding.maxLevel             = 10;
            Buildings.ArtilleryBuilding.maxLevel            = 10;
            player.Set(20, 1100);
            // SetupWaves below never touches this field, so within this class the same 65 stands
            // for every one of the 35 waves.
            priceForNextWave = 65;
            // Unlike the other assignments, this one writes through Global.Config rather than into
            // this level's own members. Whatever reads that config later sees 18f, not only this
            // level.
            Global.Config.Units.Nicotine_Pro.hiddenTime     = 18f;
            recommendedPillForLevel                         = 43;
            SetDiamonds(300, 320);
            // The only AddRestriction call in the class: a single WaveTypes restriction carrying
            // the string key shown.
            AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy2"));
            SetLevelOrientation(LevelOrientation.Bottom);
        }
        /// <summary>
        /// Builds the waves in the order AddNewWave receives them. Every gap added to waitStart is
        /// positive, so the time arguments also rise strictly in that same order; a wave pasted out
        /// of sequence would break that agreement.
        /// </summary>
        protected override void SetupWaves()
        {
            // Added to every wave's time argument. Raising it from 16 to 20 would shift all 35
            // waves by 4 while leaving every gap between them unchanged.
            float delay = 16f;
            // Running sum of the gaps, raised before each wave from the second onward. Changing
            // one increment moves that wave and every wave after it: turning the first 25 into 30
            // pushes waves 2 to 35 later by 5.
            float waitStart = 0f;
            // One local reused for all 35 waves. Each block assigns a new WaveData and must reach
            // AddNewWave before the next new, or that wave is never handed on.
            WaveData wave;

            // Wave 1: first argument 0 (as in every wave here), time 16 + 0 = 16, flag false. All
            // four paths get a 2f tail at time 0f, alternating Angina_Pro and Cold_Pro over the
            // path order 2, 0, 3, 1.
            wave = new WaveData(0, delay + waitStart, false);
            // Each block is preceded by a SetPathIndex and a SetTimeMove. Where a path gets a
            // second block, only SetTimeMove is repeated, so moving a SetPathIndex line changes
            // which block calls follow it.
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2f);
            AddNewWave(wave);


            // Wave 2: gap 25 brings waitStart to 25, time 41. Same path order and unit alternation
            // as wave 1, but through SetWaveBlockDefenseTriangleR, which takes only a unit type.
            waitStart += 25f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            AddNewWave(wave);


            waitStart += 25f;
            // Wave 3: waitStart 50, time 66. Each path now gets two blocks: a TriangleR at 0f and
            // then a 2f tail at 5f, with the unit type swapped between the two.
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2f);
            AddNewWave(wave);

            // Wave 4: gap 35, waitStart 85, time 101. Two TriangleR blocks per path at 0f and 5f.
            // Paths 2 and 3 get identical calls (Cold_Pro then Angina_Pro), and so do paths 0 and
            // 1 (Angina_Pro then Cold_Pro).
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            AddNewWave(wave);

            // Wave 5: waitStart 120, time 136. Paths 2 and 3 get a 4f Cold_Pro tail at 17f. Paths
            // 0 and 1 use the four-argument tail call with AlcoholA and AlcoholB at 6f, 0, 2f,
            // starting at 2 and 0 respectively, so that pair is not identical.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(17f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 4f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6f, 0, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(17f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 4f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6f, 0, 2f);
            AddNewWave(wave);

            // Wave 6: gap 50, waitStart 170, time 186. Same layout as wave 5 with larger values:
            // Cold_Pro tails 6f at 23f, Alcohol tails 8f, and path 1 now starts at 4 while path 0
            // starts at 0.
            waitStart += 50f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(23f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 8f, 0, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(23f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 8f, 0, 2f);
            AddNewWave(wave);

            // Wave 7: gap 55, waitStart 225, time 241. Same layout again, with the Cold_Pro start
            // moved to 25f, the Alcohol tails at 10f and path 1 starting at 5.
            waitStart += 55f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 10f, 0, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 10f, 0, 2f);
            AddNewWave(wave);

            // Wave 8: gap 50, waitStart 275, time 291. Paths 2 and 3 switch to 3f Angina_Pro tails
            // at 21f. The Alcohol units move to SetWaveBlockDefenseQuad2 with 5f and 1.5f, and
            // path 1 still starts 5 after path 0.
            waitStart += 50f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.AlcoholA, 5f, 1.5f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.AlcoholB, 5f, 1.5f);
            AddNewWave(wave);

            // Wave 9: gap 45, waitStart 320, time 336. Identical to wave 8 except that the Quad2
            // size argument goes from 5f to 7f.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.AlcoholA, 7f, 1.5f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.AlcoholB, 7f, 1.5f);
            AddNewWave(wave);

            // Wave 10: gap 55, waitStart 375, time 391. It is the first wave built with true as
            // the third argument; only waves 10, 15, 18 and 24 (times 391, 586, 736, 981) pass
            // true. The Angina_Pro tails rise to 4f and the Quad2 calls to 10f.
            waitStart += 55f;
            wave = new WaveData(0, delay + waitStart, true);
            wave.SetPathIndex(2);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.AlcoholA, 10f, 1.5f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(21f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.AlcoholB, 10f, 1.5f);
            AddNewWave(wave);
            

            // Wave 11: the gap of 60 brings waitStart to 435, time 451. The unit switches to Volt:
            // one 2f tail on each of the four paths, all at 0f.
            waitStart += 60f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2f);
            AddNewWave(wave);

            
            // Wave 12: gap 30, waitStart 465, time 481. Same as wave 11 with each Volt tail raised
            // to 3f.
            waitStart += 30f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3f);
            AddNewWave(wave);

           

            // Wave 13: gap 35, waitStart 500, time 516. Each path gets one SetWaveBlockDefenseLine
            // pairing Volt with Pneumococcus. Paths 0 and 1 start at 4f, paths 2 and 3 at 0f.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            AddNewWave(wave);

            
            // Wave 14: waitStart 535, time 551. Volt through the two-argument Quad2 call with 2f
            // on every path, all at 0f.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            AddNewWave(wave);


            // Wave 15: waitStart 570, time 586, flag true. Paths 2 and 1 get 3f while paths 0 and
            // 3 get 2f, and paths 0 and 1 start at 2f, so no two paths are configured identically.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, true);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 3f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(2f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 3f);
            AddNewWave(wave);

            // Wave 16: gap 45, waitStart 615, time 631. Paths 2 and 3 each get two
            // Volt/Pneumococcus lines at 0f and 8f, paths 0 and 1 a single line at 4f, for six
            // Line calls in total.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetTimeMove(8f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f); 
            wave.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            AddNewWave(wave);

            
            // Wave 17: gap 50, waitStart 665, time 681. Only paths 2 and 3 are given blocks (one
            // 1f DunaWorm_Pro tail each); paths 0 and 1 receive nothing in this wave.
            waitStart += 50f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            AddNewWave(wave);


            // Wave 18: gap 55, waitStart 720, time 736, flag true. All four paths get a 1f
            // DunaWorm_Pro tail, with paths 0 and 1 delayed to 16f.
            waitStart += 55f;
            wave = new WaveData(0, delay + waitStart, true);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(16f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(16f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            AddNewWave(wave);


            // Wave 19: gap 55, waitStart 775, time 791. Each path gets an AlcoholA tail at 0f and
            // then an AlcoholB tail at 3f, all of size 1f, giving eight block calls under four
            // SetPathIndex calls.
            waitStart += 55f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1f);
            AddNewWave(wave);


            // Wave 20: gap 35, waitStart 810, time 826. Five TriangleR blocks per path at 0, 5,
            // 10, 15 and 20, which makes 20 blocks. Paths 2 and 3 alternate Cold_Pro and
            // Angina_Pro; paths 0 and 1 run Angina_Pro, Cold_Pro, Cold_Pro, Angina_Pro, Cold_Pro.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            AddNewWave(wave);


            // Wave 21: gap 40, waitStart 850, time 866. One 1f H1N1 tail on each path, all at 0f.
            waitStart += 40f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            AddNewWave(wave);


            // Wave 22: gap 35, waitStart 885, time 901. H1N1 paired with Pneumococcus through Line
            // calls, with paths 0 and 1 offset to 4f.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.H1N1, UnitTypes.Pneumococcus);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.H1N1, UnitTypes.Pneumococcus);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.H1N1, UnitTypes.Pneumococcus);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.H1N1, UnitTypes.Pneumococcus);
            AddNewWave(wave);

            // Wave 23: gap 40, waitStart 925, time 941. The paths differ in block kind: paths 2
            // and 3 get an H1N1 tail at 0f, while paths 0 and 1 get an H1N1/Cholesterol line at
            // 4f.
            waitStart += 40f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.H1N1, UnitTypes.Cholesterol);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseLine(UnitTypes.H1N1, UnitTypes.Cholesterol);
            AddNewWave(wave);


            // Wave 24: gap 40, waitStart 965, time 981, flag true and the last flagged wave. H1N1
            // tails of 2f on paths 2 and 3 and of 1f on paths 0 and 1, all at 0f.
            waitStart += 40f;
            wave = new WaveData(0, delay + waitStart, true);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1f);
            AddNewWave(wave);


            // Wave 25: gap 35, waitStart 1000, time 1016. A 1f Tuberculosis tail on every path at
            // 0f.
            waitStart += 35f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 1f);
            AddNewWave(wave);


            // Wave 26: the gap of 20 is the smallest in the method, bringing waitStart to 1020 and
            // time to 1036. Same as wave 25 with 3f tails.
            waitStart += 20f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3f);
            AddNewWave(wave);


            // Wave 27: gap 45, waitStart 1065, time 1081. Tuberculosis through two-argument Quad2
            // calls at 2f, with paths 0 and 1 starting at 4f.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 2f);
            AddNewWave(wave);



            // Wave 28: waitStart 1110, time 1126. Seven TriangleR blocks per path at 0 to 30 in
            // steps of 5, 28 blocks in all. Each path repeats wave 20's unit sequence and adds
            // Angina_Pro then Cold_Pro at the end.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            AddNewWave(wave);

            // Wave 29: the gap of 60 after the 28-block wave gives waitStart 1170, time 1186. A 1f
            // DunaWorm_Pro tail on every path, with paths 0 and 1 at 4f.
            waitStart += 60f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1f);
            AddNewWave(wave);

            // Wave 30: gap 40, waitStart 1210, time 1226. Each path gets a 1f Tuberculosis Quad2
            // and then a 1f Pneumococcus tail 3 later. Paths 0 and 1 run the same pair shifted by
            // 4 (4f and 7f instead of 0f and 3f).
            waitStart += 40f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1f);
            AddNewWave(wave);

            // Wave 31: gap 45, waitStart 1255, time 1271. Same timing as wave 30 with Cholesterol
            // in place of Pneumococcus in the trailing tails.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(3f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(4f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Tuberculosis, 1f);
            wave.SetTimeMove(7f);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1f);
            AddNewWave(wave);

            // Wave 32: waitStart 1300, time 1316. Cholesterol/Pneumococcus lines on every path,
            // with paths 0 and 1 held back to 10f.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Cholesterol, UnitTypes.Pneumococcus);
            wave.SetPathIndex(0);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Cholesterol, UnitTypes.Pneumococcus);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Cholesterol, UnitTypes.Pneumococcus);
            wave.SetPathIndex(1);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseLine(UnitTypes.Cholesterol, UnitTypes.Pneumococcus);
            AddNewWave(wave);

            // Wave 33: waitStart 1345, time 1361. Pneumococcus in 2f Quad2 blocks, keeping the 10f
            // offset for paths 0 and 1.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Pneumococcus, 2f);
            wave.SetPathIndex(0);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Pneumococcus, 2f);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Pneumococcus, 2f);
            wave.SetPathIndex(1);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Pneumococcus, 2f);
            AddNewWave(wave);

            // Wave 34: waitStart 1390, time 1406. Repeats wave 28's 28-block TriangleR layout call
            // for call, so editing one of the two leaves the other unchanged.
            waitStart += 45f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetPathIndex(1);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(15f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(20f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(25f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(30f);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            AddNewWave(wave);


            // Wave 35, the last one passed to AddNewWave: the largest gap, 80, gives waitStart
            // 1470 and time 1486. Paths 2 and 3 get DunaWorm_Pro/Pneumococcus lines at 0f, while
            // paths 0 and 1 get DunaWorm_Pro/Cholesterol lines at 29f.
            waitStart += 80f;
            wave = new WaveData(0, delay + waitStart, false);
            wave.SetPathIndex(2);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.DunaWorm_Pro, UnitTypes.Pneumococcus);
            wave.SetPathIndex(0);
            wave.SetTimeMove(29f);
            wave.SetWaveBlockDefenseLine(UnitTypes.DunaWorm_Pro, UnitTypes.Cholesterol);
            wave.SetPathIndex(3);
            wave.SetTimeMove(0f);
            wave.SetWaveBlockDefenseLine(UnitTypes.DunaWorm_Pro, UnitTypes.Pneumococcus);
            wave.SetPathIndex(1);
            wave.SetTimeMove(29f);
            wave.SetWaveBlockDefenseLine(UnitTypes.DunaWorm_Pro, UnitTypes.Cholesterol);
            AddNewWave(wave);
            
            waitStart += 40f;
            
        }
    }
}
