/*
 * Defines one level as data: level-wide settings (player values, building level caps, a Nicotine
 * timing value, diamonds, a wave-type restriction and orientation), then a fixed list of 28 spawn
 * waves. SetupWaves builds each wave as a fresh WaveData and fills it by selecting a path with
 * SetPathIndex (once with SetPathIndexRand). It then sets a time offset with SetTimeMove and adds
 * a block of units, repeating that sequence before passing the wave to AddNewWave. Wave start
 * times come from a running total, baseTimeStart plus a baseTime that grows by a fixed step after
 * each wave. The class has no fields; both methods only call WaveConfig members and write into
 * shared build and unit data.
 */
using UnityEngine;
using AppCore;
using NewUnits;
using Global;

namespace Waves
{
    /// <summary>
    /// All behaviour sits in the two overrides, so everything this level defines is whatever they
    /// push into WaveConfig and the shared data objects.
    /// </summary>
    public class LevelConfig_5b_Bladder : WaveConfig
    {
        /// <summary>
        /// Empty; the level is configured only through SetupLevel and SetupWaves.
        /// </summary>
        public LevelConfig_5b_Bladder()
        {
        }

        /// <summary>
        /// Sets every level-wide value in one pass; each statement writes a separate setting, and
        /// none of them reads another's result.
        /// </summary>
        override protected void SetupLevel()
        {
            SetLevelNameLocalized("Level_5b_Bladder");

            player.Set(20, 900);
            priceForNextWave = 50;

            // These caps are assigned onto the building entries reached through
            // NewBuildLogic.BuildData rather than onto this level instance, so they remain
            // whatever was last written there for any code that reads those entries afterwards.
            NewBuildLogic.BuildData.Buildings.OxygenBuilding.maxLevel = 4;
            NewBuildLogic.BuildData.Buildings.BloodElevator.maxLevel = 2;
            NewBuildLogic.BuildData.Buildings.ShootingBuilding.maxLevel = 3;
            NewBuildLogic.BuildData.Buildings.VitamineBuilding.maxLevel = 2;
            NewBuildLogic.BuildData.Buildings.ArtilleryBuilding.maxLevel = 2;

            // Also written into shared unit data instead of this level. In this level, Nicotine
            // units are first added in the seventeenth wave.
            Config.Units.Nicotine.hiddenTime = 13;

            
            SetDiamonds(130, 150);

            // Adds one restriction of type WaveTypes; the second argument is a text key in the
            // same style as the level name key above.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));

			SetLevelOrientation(LevelOrientation.Top);
        }

        /// <summary>
        /// Waves are added in the order they are built, and because every step added to baseTime is
        /// positive, start times rise strictly: 16, 31, 51, 66, 96, and so on up to 891 for the
        /// twenty-eighth and last wave. Within a wave the calls keep one order throughout: choose a
        /// path, set an offset, add a block, with further offset and block pairs following on the
        /// same path.
        /// </summary>
        override protected void SetupWaves()
        {
			// baseTimeStart is the first wave's start, and baseTime is the offset added to it.
			// Changing one step moves that wave and every later one by the same amount, because
			// later waves read the accumulated total.
			float baseTimeStart = 16;
			float baseTime = 0;

            // Every wave in this level passes 0 as the first argument. The second is the start
            // time, here 16 + 0 = 16. Waves one to eight use only paths 0 and 1, with the same
            // content on each.
            WaveData wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            // Each path gets SetTimeMove(0) before its block, so both paths start their Angina
            // block at the same offset within the wave.
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
            AddNewWave(wd);

            // Next wave starts at 16 + 15 = 31.
            baseTime += 15;

            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
            // A second triangle block on the same path after SetTimeMove(6) gives two staggered
            // Angina groups per path.
            wd.SetTimeMove(6); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
            wd.SetTimeMove(6); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
            AddNewWave(wd);

            // Accumulated baseTime is now 35, so the next wave starts at 51 and is the first to
            // use Cold.
            baseTime += 20;

            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
            AddNewWave(wd);

            baseTime += 15;

            // Starts at 66; each path chains three blocks at offsets 0, 5 and 10, with Angina as a
            // six-count tail last.
            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 6);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 6);
            AddNewWave(wd);

            baseTime += 30;

            // Starts at 96; Quad blocks take 1 as their second argument, and the CikCak block
            // takes 6.
            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1); wd.SetTimeMove(8); wd.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1); wd.SetTimeMove(10); wd.SetWaveBlockDefenseCikCak(UnitTypes.Angina, 6);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1); wd.SetTimeMove(8); wd.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1); wd.SetTimeMove(10); wd.SetWaveBlockDefenseCikCak(UnitTypes.Angina, 6);
            AddNewWave(wd);

            baseTime += 35;

            // Starts at 131 and is the first to use Flu, through the four-argument Tail form with
            // extra arguments 0 and 6 as written.
            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 6); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 6); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
            AddNewWave(wd);

            baseTime += 30;

            // Starts at 161; Cold_Pro first appears here, added at offset 7 behind a Cold tail.
            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(7); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(7); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2);
            AddNewWave(wd);

            baseTime += 25;

            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(0);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wd.SetPathIndex(1);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            AddNewWave(wd);

            baseTime += 25;

            // Starts at 211 and is the first wave on paths 2 and 3 instead of 0 and 1. Path 2's
            // block is added with no SetTimeMove call on this new WaveData, while path 3's follows
            // SetTimeMove(8).
            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(2);
            wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
            wd.SetPathIndex(3);
            wd.SetTimeMove(8); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
            AddNewWave(wd);

            baseTime += 25;

            wd = new WaveData(0, baseTimeStart + baseTime);
            wd.SetPathIndex(2);
            wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
            wd.SetPathIndex(3);
            wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
            AddNewWave(wd);

            baseTime += 25;

            // Starts at 261 and is the first wave to use all four paths. Paths 0 and 3 carry the
            // same Cold tail-then-triangle pair, path 1 carries a Cold tail and an Angina tail at
            // 5, and path 2 only the Angina tail at 5.
            wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			wd.SetPathIndex(1);
			wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			wd.SetPathIndex(2);
			wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 286 with the same layout as the previous wave, except that path 0's
			// triangle is Cold_Pro and path 1's Angina tail moves to offset 6.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			wd.SetPathIndex(2);
			wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 311 and is the first to use Angina_Pro, with tail counts 1, 3 and 2 on
			// paths 0, 1 and 2. Path 3 leads with a single Cold_Pro.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 2);
			wd.SetPathIndex(2);
			wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 336; like the previous wave but with three Angina_Pro on path 0 and a
			// Cold_Pro triangle there.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 2);
			wd.SetPathIndex(2);
			wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 361 and uses only paths 1 and 3, with AlcoholA on path 1 and AlcoholB on
			// path 3; both are the first appearance of these types.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1, 0, 2);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1, 0, 2);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 386; Cold tails open paths 0 and 2 at offset 0, while paths 1 and 3 add an
			// alcohol block at 10 and a Flu at 16.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3, 0, 2);
			wd.SetPathIndex(1);
			wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1, 0, 2);
			wd.SetPathIndex(1);
			wd.SetTimeMove(16); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1, 0, 2);
			wd.SetTimeMove(16); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3, 0, 2);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 411 and is the first to use Nicotine, four per tail at offset 10 on paths
			// 1 and 3. Both Flu blocks end up on path 2 alongside its Cold tail.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3, 0, 2);
			wd.SetPathIndex(1);
			wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4, 0, 2);
			wd.SetPathIndex(1);
			wd.SetTimeMove(16); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4, 0, 2);
			wd.SetPathIndex(2);
			wd.SetTimeMove(16); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 3, 0, 2);
			AddNewWave(wd);

			baseTime += 25;

			// Starts at 436; paths 0 and 2 share one pattern and paths 1 and 3 another. The latter
			// four blocks at offsets 0, 7, 12 and 20 include the first Plus block.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 4); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4); wd.SetTimeMove(7); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(12); wd.SetWaveBlockDefensePlus(UnitTypes.Cold); wd.SetTimeMove(20); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4); wd.SetTimeMove(7); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(12); wd.SetWaveBlockDefensePlus(UnitTypes.Cold); wd.SetTimeMove(20); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 4); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
			AddNewWave(wd);

			baseTime += 35;

			// Starts at 471. The third argument true appears on this wave and on waves
			// twenty-three to twenty-eight; the other waves use the two-argument constructor.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 4); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2); wd.SetTimeMove(12); wd.SetWaveBlockDefensePlus(UnitTypes.Cold); wd.SetTimeMove(20); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2); wd.SetTimeMove(12); wd.SetWaveBlockDefensePlus(UnitTypes.Cold); wd.SetTimeMove(20); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Cold, 4); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
			AddNewWave(wd);

			baseTime += 45;

			wd = new WaveData(0, baseTimeStart + baseTime);
			// Starts at 516. It has the only SetPathIndexRand call, with bounds 0 and 3, and all
			// six CikCak blocks (offsets 0, 3, 11, 18, 21, 24) follow that single call with no
			// other path selection.
			wd.SetPathIndexRand(0, 3); wd.SetTimeMove(0); wd.SetWaveBlockDefenseCikCak(UnitTypes.Angina, 6); wd.SetTimeMove(3); wd.SetWaveBlockDefenseCikCak(UnitTypes.Angina, 6); wd.SetTimeMove(11); wd.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 6); wd.SetTimeMove(18); wd.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 6); wd.SetTimeMove(21); wd.SetWaveBlockDefenseCikCak(UnitTypes.Cold, 6); wd.SetTimeMove(24); wd.SetWaveBlockDefenseCikCak(UnitTypes.Cold, 6);
			AddNewWave(wd);

			baseTime += 40;

			// Starts at 556 and is the first to use DunaWorm, on path 2. Paths 1 and 3 match
			// except that their Flu follows at offset 13 on path 1 and 10 on path 3.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4); wd.SetTimeMove(13); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1); wd.SetTimeMove(12); wd.SetWaveBlockDefenseCikCak(UnitTypes.Cold, 6);
			AddNewWave(wd);

			baseTime += 50;

			// Starts at 606 and is the first to use TeR blocks. Paths 1 and 3 run the same five
			// offsets (0, 4, 9, 12, 22) and differ only in the final alcohol type and count, three
			// AlcoholA against four AlcoholB.
			wd = new WaveData(0, baseTimeStart + baseTime);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(9); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3, 0, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(9); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4, 0, 1);
			AddNewWave(wd);

			baseTime += 50;

			// Starts at 656; same as the previous wave except that Angina_Pro moves ahead to 12
			// and the TeR block to 18.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3, 0, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 4, 0, 1);
			AddNewWave(wd);

			baseTime += 50;

			// Starts at 706 with TeR blocks at both 9 and 18, and smaller alcohol tails of 1 and
			// 2.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(9); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1, 0, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(9); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2, 0, 1);
			AddNewWave(wd);
			
			baseTime += 50;

			// Starts at 756 and returns to all four paths. Path 1 here ends with AlcoholB, and
			// path 3 keeps the five-offset pattern of the preceding waves.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2, 0, 1);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(9); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3, 0, 1);
			AddNewWave(wd);

			baseTime += 50;

			// Starts at 806; path 1 adds a single AlcoholA at 18 before a two-count AlcoholA tail
			// at 22, and path 3 does the same with AlcoholB.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 1); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2, 0, 1);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(5); wd.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3); wd.SetTimeMove(10); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(4); wd.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3); wd.SetTimeMove(9); wd.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro); wd.SetTimeMove(12); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1); wd.SetTimeMove(18); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1); wd.SetTimeMove(22); wd.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3, 0, 1);
			AddNewWave(wd);

			baseTime += 40;

			// Starts at 846 and is the first to use Quad2 blocks. Paths 1 and 3 differ only in the
			// opening DunaWorm count, 2 against 1.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2, 0, 2); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 2); wd.SetTimeMove(12); wd.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1); wd.SetTimeMove(16); wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1, 0, 2); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 2); wd.SetTimeMove(12); wd.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1); wd.SetTimeMove(16); wd.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			AddNewWave(wd);

			baseTime += 45;

			// Starts at 891 and is the final wave. Paths 1 and 3 end with a Quad2 DunaWorm at 18,
			// while paths 0 and 2 instead carry two Flu per tail and no Quad2.
			wd = new WaveData(0, baseTimeStart + baseTime, true);
			wd.SetPathIndex(1);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1, 0, 2); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 2); wd.SetTimeMove(18); wd.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wd.SetPathIndex(0);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1, 0, 2); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 2);
			wd.SetPathIndex(2);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1, 0, 2); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 2);
			wd.SetPathIndex(3);
			wd.SetTimeMove(0); wd.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1, 0, 2); wd.SetTimeMove(6); wd.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 2); wd.SetTimeMove(18); wd.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			AddNewWave(wd);

			baseTime += 40;
        }
    }
}
