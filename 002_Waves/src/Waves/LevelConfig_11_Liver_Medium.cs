/*
 * Sets up a medium liver level by overriding two WaveConfig hooks. SetupLevel sets level-wide
 * values: a name key, upgrade caps on the shared Buildings entries, player numbers, rewards, a
 * score array, three restriction entries and the orientation. SetupWaves builds twenty WaveData
 * objects in order, one at a time. Each gets a start time from a running clock, then timed enemy
 * formation blocks on path 0 and sometimes path 1, and is then handed to AddNewWave. Within
 * SetupWaves, the only state carried from one wave to the next is the waveInterval accumulator.
 * Everything else goes through members inherited from WaveConfig.
 */
using Global;
using NewUnits;
using UI;
using UnityEngine;

namespace Waves
{
    /// <summary>
    /// The class declares no fields of its own and only overrides base hooks, so changing the level
    /// means editing SetupLevel or SetupWaves.
    /// </summary>
    public class LevelConfig_11_Liver_Medium : WaveConfig
    {
        #region WaveConfig implementation

        /// <summary>
        /// The constructor only chains to the base constructor; none of the level content is built
        /// here.
        /// </summary>
        public LevelConfig_11_Liver_Medium() : base() {

        }

        protected override void SetupLevel() {
            // Passes a key string rather than display text, the same key style as the restriction
            // entries added below.
            SetLevelNameLocalized("Level_11_Liver");

            // These caps are assigned on the shared Buildings entries rather than on anything
            // owned by this level. Oxygen and blood elevator get 10, shooting and artillery 5, and
            // vitamin 4.
            Buildings.OxygenBuilding.maxLevel = 10;

            Buildings.BloodElevator.maxLevel = 10;
            Buildings.ShootingBuilding.maxLevel = 5;
            Buildings.VitamineBuilding.maxLevel = 4;
            Buildings.ArtilleryBuilding.maxLevel = 5;

            // The first value, 5, matches the "LifeCount_5" restriction key added below, so change
            // the two together or the listed restriction will disagree with the setup.
            player.Set(5, 800);
            priceForNextWave = 60;
            // This value is set on the shared Config.Units entry and not on any WaveData, so no
            // Nicotine_Pro block in SetupWaves sets it per wave. Nicotine_Pro appears in waves 6,
            // 11, 12, 15, 17, 18 and 20.
            Config.Units.Nicotine_Pro.hiddenTime = 26;
            recommendedPillForLevel = 41;            
            SetDiamonds(300,320);

            // Three values are passed in descending order, 5, 3, 1.
            SetScore(new int[] {5, 3, 1});
            // Each restriction pairs a GameRestriction.Type with a key string. Three are added
            // here, each with a different type.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoOxygenBuilding, "AL_Restriction_WaveType_NoOxygenBuilding"));

            SetLevelOrientation(LevelOrientation.Bottom);
        }

        /// <summary>
        /// Every wave follows the same steps: create a WaveData, select a path, alternate
        /// SetTimeMove with a formation call, register it with AddNewWave, and then advance
        /// waveInterval. The start times come out as 10, 35, 60, 90, 140, 170, 200, 240, 290, 330,
        /// 380, 420, 460, 500, 540, 580, 610, 655, 700 and 770.
        /// </summary>
        protected override void SetupWaves() {
            var startTime = 10f; // give 10 sec to player after level start
            var waveInterval = 0f; // each new wave after start will open after interval time passed

            // The second argument is this wave's place on the running clock, here 10 + 0 = 10. All
            // twenty waves pass the same 0 and false as the other two arguments.
            var waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);

            // A SetTimeMove call comes before each formation call. In this wave the Angina_Pro
            // tail of 6 is paired with 0 and the Cold_Pro tail of 6 with 10.
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 6);
            waveData.SetTimeMove(10.0f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6);

            AddNewWave(waveData);
            // The accumulator grows only after the wave is added, so the next wave starts at 10 +
            // 25 = 35. Later gaps range from 25 to 70.
            waveInterval += 25f;


            // Each wave gets a fresh WaveData, so calls that configure this wave do not change the
            // object already given to AddNewWave.
            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // TriangleR takes only a unit type, unlike the tail calls, which also take a count.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            waveData.SetTimeMove(5.0f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            waveData.SetTimeMove(9f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6);


            AddNewWave(waveData);
            waveInterval += 25f;


            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            waveData.SetTimeMove(5.0f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            waveData.SetTimeMove(9);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            waveData.SetTimeMove(14f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 6);

            AddNewWave(waveData);
            // The gap after the third wave is 30, so wave 4 starts at 10 + 80 = 90.
            waveInterval += 30f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // The Angina_Pro then Cold_Pro CikCak pair with a second value recurs with growing
            // counts: 9 in waves 4 and 8, 12 in wave 10, 15 in wave 16 and 40 in wave 19.
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9);

            waveData.SetTimeMove(16f);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 9);

            AddNewWave(waveData);
            // This is the first gap of 50, so wave 5 starts at 140.
            waveInterval += 50f;
            
            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // This is the first wave to mix unit kinds: a Plus formation of Angina_Pro, then
            // single-unit tails of Flu at 5 and DunaWorm at 13.
            waveData.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);
            waveData.SetTimeMove(5.0f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);

            waveData.SetTimeMove(13f);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

            AddNewWave(waveData);
            waveInterval += 30f;

            waveData = new WaveData(0, startTime + waveInterval, false);

            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // This uses the four-argument form of SetWaveBlockDefenseTail, with 0 and 3 after the
            // count. The second Flu tail in the next wave uses it with 0 and 1.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2, 0, 3);

            AddNewWave(waveData);
            waveInterval += 30f;

            waveData = new WaveData(0, startTime + waveInterval, false);

            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            waveData.SetTimeMove(10);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 1);
            waveData.SetTimeMove(20f);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            // Blocks added after this call use path index 1, and the time values start over, at 0
            // here. Waves 14 to 20 also switch to path 1 partway through.
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9);
            waveData.SetTimeMove(16f);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 9);

            AddNewWave(waveData);
            waveInterval += 50f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // Rocky first appears here, as a single-unit tail at time 0. Waves 12, 13 and 14 also
            // open with it.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            waveData.SetTimeMove(16);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            waveData.SetTimeMove(23);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
 
            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 12);

            waveData.SetTimeMove(16f);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 12);

            AddNewWave(waveData);
            waveInterval += 50f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // Tails of Nicotine_Pro and DunaWorm come first, then TeR formations of Flu at 16 and
            // 20 and of Rabies_Mini at 26.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            waveData.SetTimeMove(16);
            waveData.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTeR(UnitTypes.Flu);
            waveData.SetTimeMove(26);
            waveData.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
            
            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            waveData.SetTimeMove(4);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
            waveData.SetTimeMove(22);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            waveData.SetTimeMove(28);
            // Rabies_Mini closes waves 12, 13 and 14 as a TriangleR formation at the last time
            // value of path 0.
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Rabies_Mini);

            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            waveData.SetTimeMove(4);
            // Volt first appears here as a tail of 5. Wave 14 turns it into a Quad2 formation with
            // a count of 6.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Volt, 5);
            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            waveData.SetTimeMove(25);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            waveData.SetTimeMove(30);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Rabies_Mini);

            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            waveData.SetTimeMove(4);
            // Quad2 takes a unit type and a count, like the tail calls. Later waves use it with
            // Flu and a count of 1.
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 6);
            waveData.SetTimeMove(18);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            waveData.SetTimeMove(25);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
            waveData.SetTimeMove(30);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Rabies_Mini);
            // Path 1 in this wave adds a DunaWorm tail of 2 at 10 and a Flu triangle at 25.
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(10);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            waveData.SetTimeMove(25);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // This wave calls SetPathIndex(0) once rather than twice before its path-0 blocks, as
            // do waves 17, 18 and 20.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(8);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 4);
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

            AddNewWave(waveData);
            waveInterval += 40f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // Here Angina_Pro stays on path 0 and Cold_Pro moves to path 1, unlike waves 4, 8 and
            // 10, which keep both on path 0.
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 15);
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(16);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 15);

            AddNewWave(waveData);
            waveInterval += 30f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4);
            // The time values on path 0 are not written in ascending order here: 6 follows 12 and
            // goes with the Flu Quad2. Waves 18 and 20 place their Flu Quad2 the same way.
            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 6);
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            waveData.SetTimeMove(24);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

            AddNewWave(waveData);
            // After 30 for wave 16, the next gaps are 45, so waves 18 and 19 start at 655 and 700.
            waveInterval += 45f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // Path 0 carries three Nicotine_Pro tails at 0, 12 and 20 (3, 2, 2 units). Path 1 has
            // two Flu triangles and a DunaWorm tail of 3.
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(15);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            waveData.SetTimeMove(25);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);

            AddNewWave(waveData);
            waveInterval += 45f;

            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            // This is the largest formation: CikCak counts of 40, with Cold_Pro on path 1 at 20.
            // The 70 added afterwards is the longest gap, so the last wave starts at 10 + 760 =
            // 770.
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 40);
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 40);

            AddNewWave(waveData);
            waveInterval += 70f;

            // In the final wave, path 0 carries four Nicotine_Pro tails of 3, 3, 2 and 1 units,
            // plus a Flu Quad2 and a DunaWorm tail. Path 1 adds a Flu tail of 10 at 5 and a
            // DunaWorm tail of 5 at 25.
            waveData = new WaveData(0, startTime + waveInterval, false);
            waveData.SetPathIndex(0);

            waveData.SetTimeMove(0);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(12);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3);
            waveData.SetTimeMove(20);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2);
            waveData.SetTimeMove(25);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 1);
            waveData.SetTimeMove(6);
            waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            waveData.SetTimeMove(14);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            waveData.SetPathIndex(1);
            waveData.SetTimeMove(5);
            waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 10);
            waveData.SetTimeMove(25);
            waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 5);

            AddNewWave(waveData);
            waveInterval += 45f;
        }

        #endregion
    }
}
