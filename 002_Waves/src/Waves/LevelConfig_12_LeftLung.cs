/*
 * Configures one level by overriding three WaveConfig hooks, all of which write into inherited
 * state rather than returning values. SetupLevel fills in player values, building caps, a unit
 * timer, diamonds, a restriction and orientation, all from literals. SetupWaves builds 35 WaveData
 * objects in sequence. The only state it carries from one wave to the next is the local float
 * interval: each wave receives it as the second constructor argument, and it is then increased.
 * SetupHelp lets the base method run and then appends two help steps through helpController.
 */
using Global;
using NewUnits;
using UI;
using UI.AboutLevel;
using UI.Heroes;
using UI.Help;
using UnityEngine;

namespace Waves
{
    /// <summary>
    /// Level-specific subclass that declares no fields of its own; everything it contributes comes
    /// from the three protected overrides below.
    /// </summary>
    public class LevelConfig_12_LeftLung : WaveConfig
    {
        /// <summary>
        /// Every value here is a literal, and nothing is read back. Each line can be tuned on its
        /// own without affecting the others' values.
        /// </summary>
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_12_LeftLung");
            // The hero panel and the level orientation are separate settings, both set to Top
            // here; changing one call leaves the other as it is.
            SetHeroPanelOritentation(HeroPanel.Orientation.Top);
            player.Set(20, 600);
            // A flat 60 for the whole level. No wave below changes it.
            priceForNextWave = 60;
            // All five building kinds listed get the same cap of 10. Any building kind not named
            // here is not written by this method.
            Buildings.OxygenBuilding.maxLevel = 10;
            Buildings.BloodElevator.maxLevel = 10;
            Buildings.ShootingBuilding.maxLevel = 10;
            Buildings.VitamineBuilding.maxLevel = 10;
            Buildings.ArtilleryBuilding.maxLevel = 10;
            // The value is written on the unit config for Nicotine_Pro, not on any WaveData, so it
            // is not scoped to a single wave. Nicotine_Pro first spawns in wave7 and recurs up to
            // the last wave built, wave19_4.
            Config.Units.Nicotine_Pro.hiddenTime = 20.0F;
            recommendedPillForLevel = 38;

            SetDiamonds(300, 320);
            // The restriction is built with type WaveTypes, a key string in the same underscore
            // style as the level name key, and null as its third argument.
            AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy2", null));
            SetLevelOrientation(LevelOrientation.Top);
        }

        /// <summary>
        /// Each wave follows the same pattern: construct a WaveData, set its path, add timed
        /// blocks, then hand it to AddNewWave. The first and third constructor arguments are always
        /// 0 and false, and only the running interval varies. Variable names do not follow build
        /// order: wave29 is built 22nd, right after wave20, and wave19_2 to wave19_4 are the last
        /// three built. What each wave receives is set by the running total at that point, not by
        /// its name.
        /// </summary>
        protected override void SetupWaves()
        {
            // Starting at 16, the total after k increments is 16 plus their sum. For example,
            // wave3 receives 16 + 25 + 25 = 66. Changing any single increment shifts the value of
            // every wave built after it, because the total is never reset.
            float interval = 16;

            WaveData wave1 = new WaveData(0, interval, false);

            // Inside a wave, each block call comes right after a SetTimeMove call, and the
            // SetTimeMove values rise through the wave; here they are 0 and then 10.
            wave1.SetTimeMove(0);
            // Tail is called with a unit type and a float here. Some later calls pass two more
            // arguments, such as the Pneumococcus tail in wave8 with 0 and 4f.
            wave1.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 5.0f);

            wave1.SetTimeMove(10);
            wave1.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 5.0f);

            // All of wave1's calls are made before it is handed over here. Every wave below keeps
            // this build-then-add order.
            AddNewWave(wave1);

            // 16 + 25 = 41, the value wave2 receives.
            interval += 25;




            WaveData wave2 = new WaveData(0, interval, false);

            // Path 0 is selected before any block is added. wave1 makes no SetPathIndex call, and
            // the only other wave built without one is wave26.
            wave2.SetPathIndex(0);

            wave2.SetTimeMove(0);
            // TriangleR takes only a unit type, with no float.
            wave2.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            wave2.SetTimeMove(5);
            wave2.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            wave2.SetTimeMove(9);
            // Flu first appears here, at time 9, after the TriangleR blocks at 0 and 5.
            wave2.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);




            AddNewWave(wave2);

            // 41 + 25 = 66 for wave3.
            interval += 25;

            WaveData wave3 = new WaveData(0, interval, false);

            wave3.SetPathIndex(0);

            wave3.SetTimeMove(0);
            // Quad is called with two floats here but with one in wave8 and later waves. Either an
            // overload or a default value covers the shorter form.
            wave3.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2.0f, 1.0f);

            // The three Quad blocks are spaced 8 apart: 0, 8 and 16.
            wave3.SetTimeMove(8);
            wave3.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2.0f, 1.0f);

            wave3.SetTimeMove(16);
            wave3.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 2.0f, 1.0f);



            AddNewWave(wave3);

            // 66 + 30 = 96 for wave4.
            interval += 30;
            WaveData wave4 = new WaveData(0, interval, false);

            wave4.SetPathIndex(0);

            wave4.SetTimeMove(0);
            wave4.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);

            wave4.SetTimeMove(5);
            wave4.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);

            wave4.SetTimeMove(9);
            wave4.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave4.SetTimeMove(14);
            // DunaWorm first appears at time 14, after three TriangleR blocks at 0, 5 and 9.
            wave4.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2.0f);


            AddNewWave(wave4);

            // 96 + 30 = 126 for wave5.
            interval += 30;
            WaveData wave5 = new WaveData(0, interval, false);

            wave5.SetPathIndex(0);

            wave5.SetTimeMove(0);
            // CikCak takes a unit type and one float, here 6.0f for both the Angina_Pro and the
            // Cold_Pro block.
            wave5.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 6.0f);

            wave5.SetTimeMove(5);
            wave5.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6.0f);

            wave5.SetTimeMove(13);
            wave5.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);

            wave5.SetTimeMove(16);
            wave5.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);


            AddNewWave(wave5);

            // 126 + 30 = 156 for wave6.
            interval += 30;

            WaveData wave6 = new WaveData(0, interval, false);

            wave6.SetPathIndex(0);

            wave6.SetTimeMove(0);
            wave6.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9.0f);

            wave6.SetTimeMove(16);
            wave6.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6.0f);

            AddNewWave(wave6);

            // The step of 50 is the largest so far and gives wave7 206.
            interval += 50;

            WaveData wave7 = new WaveData(0, interval, false);

            wave7.SetPathIndex(0);

            wave7.SetTimeMove(0);
            wave7.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

            wave7.SetTimeMove(5);
            // Quad2 is first used here, with Nicotine_Pro, the unit whose hiddenTime SetupLevel
            // sets to 20.
            wave7.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1.0f);

            wave7.SetTimeMove(10);
            wave7.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            wave7.SetTimeMove(19);
            wave7.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);

            wave7.SetTimeMove(24);
            wave7.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);

            AddNewWave(wave7);
            // 206 + 30 = 236 for wave8.
            interval += 30;

            WaveData wave8 = new WaveData(0, interval, false);

            wave8.SetPathIndex(0);

            wave8.SetTimeMove(0);
            wave8.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

            wave8.SetTimeMove(5);
            wave8.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 1.0f);

            wave8.SetTimeMove(6);
            // Pneumococcus first appears here, one time unit after the Quad block at 5, and with
            // the four-argument form of Tail.
            wave8.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 3.0f, 0, 4f);

            wave8.SetTimeMove(13);
            wave8.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
            AddNewWave(wave8);


            // 236 + 45 = 281 for wave9.
            interval += 45;
            WaveData wave9 = new WaveData(0, interval, false);
            wave9.SetPathIndex(0);

            wave9.SetTimeMove(0);
            // wave9 holds a single block. Its 1 is an integer literal where most calls pass a
            // float literal; C# converts it implicitly if the parameter is a float.
            wave9.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1);

            AddNewWave(wave9);

            // 281 + 50 = 331 for wave9_1.
            interval += 50;

            WaveData wave9_1 = new WaveData(0, interval, false);
            wave9_1.SetPathIndex(0);

            wave9_1.SetTimeMove(0);
            // Rocky first appears here. The remaining four blocks, at 5, 10, 19 and 26, match
            // wave13 exactly.
            wave9_1.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            wave9_1.SetTimeMove(5);
            wave9_1.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1.0F);
            wave9_1.SetTimeMove(10);
            wave9_1.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave9_1.SetTimeMove(19);
            wave9_1.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1.0F);
            wave9_1.SetTimeMove(26);
            wave9_1.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

            AddNewWave(wave9_1);
            // 331 + 50 = 381 for wave10.
            interval += 50;

            WaveData wave10 = new WaveData(0, interval, false);
            wave10.SetPathIndex(0);

            wave10.SetTimeMove(0);
            wave10.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

            wave10.SetTimeMove(9);
            // Rabies_Mini first appears here, as a CikCak block at time 9.
            wave10.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 6.0F);

            wave10.SetTimeMove(12);
            wave10.SetWaveBlockDefenseQuad(UnitTypes.Flu, 1.0F);

            wave10.SetTimeMove(18);
            wave10.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 2.0F);

            AddNewWave(wave10);

            // 381 + 35 = 416 for wave11.
            interval += 35;

            WaveData wave11 = new WaveData(0, interval, false);
            wave11.SetPathIndex(0);

            wave11.SetTimeMove(0);
            wave11.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

            wave11.SetTimeMove(8);
            wave11.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0F);

            wave11.SetTimeMove(16);
            // TeR takes only a unit type. It is used twice here, at 16 and 20.
            wave11.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave11.SetTimeMove(20);
            wave11.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

            AddNewWave(wave11);

            // 416 + 40 = 456 for wave12.
            interval += 40;

            WaveData wave12 = new WaveData(0, interval, false);
            wave12.SetPathIndex(0);

            wave12.SetTimeMove(0);
            wave12.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

            wave12.SetTimeMove(8);
            wave12.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0F);

            wave12.SetTimeMove(12);
            // Rocky is spawned twice in this wave, at 0 and 12, around the Angina_Pro tail at 8.
            wave12.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

            wave12.SetTimeMove(16);
            wave12.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave12.SetTimeMove(20);
            wave12.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

            wave12.SetTimeMove(26);
            wave12.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);

            AddNewWave(wave12);

            // 456 + 40 = 496 for wave13.
            interval += 40;

            WaveData wave13 = new WaveData(0, interval, false);
            wave13.SetPathIndex(0);

            wave13.SetTimeMove(0);
            // These are the same five block calls and times as wave9_1, except that the opening
            // unit is DunaWorm_Pro instead of Rocky.
            wave13.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1);

            wave13.SetTimeMove(5);
            wave13.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1.0F);

            wave13.SetTimeMove(10);
            wave13.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave13.SetTimeMove(19);
            wave13.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1.0F);
            wave13.SetTimeMove(26);
            wave13.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);
            AddNewWave(wave13);

            // 496 + 40 = 536 for wave14.
            interval += 40;

            WaveData wave14 = new WaveData(0, interval, false);
            wave14.SetPathIndex(0);

            wave14.SetTimeMove(0);
            wave14.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2.0F);

            wave14.SetTimeMove(8);
            wave14.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0F);

            wave14.SetTimeMove(16);
            wave14.SetWaveBlockDefenseTeR(UnitTypes.Flu);

            wave14.SetTimeMove(20);
            wave14.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            wave14.SetTimeMove(26);
            wave14.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
            wave14.SetTimeMove(31);
            wave14.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            // wave14 has seven blocks, with its last SetTimeMove at 36, the highest in the level.
            wave14.SetTimeMove(36);
            wave14.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0F);

            AddNewWave(wave14);

            // 536 + 55 = 591 for wave15.
            interval += 55;

            WaveData wave15 = new WaveData(0, interval, false);
            wave15.SetPathIndex(0);

            wave15.SetTimeMove(0);
            // Volt first appears here. wave15 to wave17 each contain only Volt blocks.
            wave15.SetWaveBlockDefenseTail(UnitTypes.Volt, 9.0F, 0, 3);

            AddNewWave(wave15);

            // 591 + 50 = 641 for wave16.
            interval += 50;

            WaveData wave16 = new WaveData(0, interval, false);
            wave16.SetPathIndex(0);

            wave16.SetTimeMove(0);
            // Quad2 is called with two floats here, unlike its single-float calls elsewhere.
            wave16.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 9.0F, 2f);

            AddNewWave(wave16);
            // 641 + 55 = 696 for wave17.
            interval += 55;

            WaveData wave17 = new WaveData(0, interval, false);
            wave17.SetPathIndex(0);

            wave17.SetTimeMove(0);
            // There are ten identical TriangleR Volt blocks, one every 3 from 0 to 27. None of the
            // times is computed, so changing the spacing means editing each SetTimeMove value.
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(3);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(6);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(9);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(12);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(15);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(18);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(21);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(24);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);
            wave17.SetTimeMove(27);
            wave17.SetWaveBlockDefenseTriangleR(UnitTypes.Volt);

            AddNewWave(wave17);

            // 696 + 65 = 761 for wave18.
            interval += 65;

            WaveData wave18 = new WaveData(0, interval, false);
            wave18.SetPathIndex(0);

            wave18.SetTimeMove(0);
            // Line takes two unit types. There are six identical Volt/Pneumococcus lines at 0, 3,
            // 6, 9, 12 and 15; the pairs written on one source line are only formatting.
            wave18.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave18.SetTimeMove(3);
            wave18.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave18.SetTimeMove(6); wave18.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave18.SetTimeMove(9); wave18.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave18.SetTimeMove(12); wave18.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);
            wave18.SetTimeMove(15); wave18.SetWaveBlockDefenseLine(UnitTypes.Volt, UnitTypes.Pneumococcus);

            AddNewWave(wave18);
            // 761 + 35 = 796 for wave19.
            interval += 35;

            WaveData wave19 = new WaveData(0, interval, false);
            wave19.SetPathIndex(0);

            wave19.SetTimeMove(0);
            wave19.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm_Pro, 1.0F);
            wave19.SetTimeMove(6);
            wave19.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 2.0F);
            wave19.SetTimeMove(8);
            wave19.SetWaveBlockDefenseTail(UnitTypes.Volt, 1.0F);
            wave19.SetTimeMove(10);
            wave19.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave19.SetTimeMove(16);
            wave19.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3.0F);

            AddNewWave(wave19);

            // 796 + 40 = 836 for wave20.
            interval += 40;

            WaveData wave20 = new WaveData(0, interval, false);
            wave20.SetPathIndex(0);

            wave20.SetTimeMove(0);
            wave20.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm_Pro, 1.0F);
            wave20.SetTimeMove(6);
            wave20.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 2.0F);
            wave20.SetTimeMove(8);
            wave20.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0F);
            wave20.SetTimeMove(10);
            wave20.SetWaveBlockDefensePlus(UnitTypes.Flu);
            wave20.SetTimeMove(16);
            wave20.SetWaveBlockDefenseQuad(UnitTypes.Flu, 2.0F);

            AddNewWave(wave20);
            // 836 + 40 = 876, the value wave29 receives.
            interval += 40;

            // wave29 is built 22nd. Its blocks come in pairs one time unit apart: a Quad2 or Tail
            // at 0, 6, 12 and 18, each followed by a single-unit Pneumococcus tail at 1, 7, 13 and
            // 19.
            WaveData wave29 = new WaveData(0, interval, false);
            wave29.SetPathIndex(0);

            wave29.SetTimeMove(0);
            wave29.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1.0F);
            wave29.SetTimeMove(1);
            wave29.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave29.SetTimeMove(6);
            wave29.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0F);
            wave29.SetTimeMove(7);
            wave29.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave29.SetTimeMove(12);
            wave29.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 1.0F);
            wave29.SetTimeMove(13);
            wave29.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave29.SetTimeMove(18);
            wave29.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave29.SetTimeMove(19);
            wave29.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            AddNewWave(wave29);

            // 876 + 45 = 921 for wave28.
            interval += 45;

            WaveData wave28 = new WaveData(0, interval, false);
            wave28.SetPathIndex(0);

            // A Rocky tail alternates with a Volt Quad2 at 0/3, 10/13 and 20/23. The last Quad2
            // float rises from 2.0F to 3.0F.
            wave28.SetTimeMove(0);
            wave28.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1.0F);

            wave28.SetTimeMove(3);
            wave28.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2.0F);

            wave28.SetTimeMove(10);
            wave28.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1.0F);

            wave28.SetTimeMove(13);
            wave28.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2.0F);

            wave28.SetTimeMove(20);
            wave28.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1.0F);

            wave28.SetTimeMove(23);
            wave28.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 3.0F);

            AddNewWave(wave28);

            // 921 + 45 = 966 for wave27.
            interval += 45;

            WaveData wave27 = new WaveData(0, interval, false);
            wave27.SetPathIndex(0);

            wave27.SetTimeMove(0);
            // Cholesterol first appears here, paired with Rocky in a Line.
            wave27.SetWaveBlockDefenseLine(UnitTypes.Rocky, UnitTypes.Cholesterol);

            wave27.SetTimeMove(10);
            // Candy, like Line, takes two unit types. This is its only call in the level.
            wave27.SetWaveBlockDefenseCandy(UnitTypes.Volt, UnitTypes.Cholesterol);

            wave27.SetTimeMove(18);
            wave27.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            wave27.SetTimeMove(26);
            wave27.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 6.0F);

            AddNewWave(wave27);

            // 966 + 45 = 1011 for wave26.
            interval += 45;

            // No SetPathIndex call is made for this wave. It holds three CikCak blocks, all with
            // 8.0F, at 0, 10 and 22.
            WaveData wave26 = new WaveData(0, interval, false);

            wave26.SetTimeMove(0);
            wave26.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 8.0F);

            wave26.SetTimeMove(10);
            wave26.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 8.0F);

            wave26.SetTimeMove(22);
            wave26.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 8.0F);

            AddNewWave(wave26);

            // 1011 + 35 = 1046 for wave25.
            interval += 35;

            WaveData wave25 = new WaveData(0, interval, false);
            wave25.SetPathIndex(0);

            wave25.SetTimeMove(0);
            wave25.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0F);

            wave25.SetTimeMove(2);
            wave25.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            wave25.SetTimeMove(6);
            wave25.SetWaveBlockDefenseTail(UnitTypes.Volt, 2.0F);

            wave25.SetTimeMove(10);
            wave25.SetWaveBlockDefenseQuad(UnitTypes.Cholesterol, 1.0F);

            wave25.SetTimeMove(12);
            wave25.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            wave25.SetTimeMove(14);
            wave25.SetWaveBlockDefenseQuad(UnitTypes.Flu, 2.0F);

            wave25.SetTimeMove(16);
            wave25.SetWaveBlockDefenseQuad(UnitTypes.Volt, 2.0F);

            AddNewWave(wave25);

            // The step of 60 gives wave24 1106.
            interval += 60;

            WaveData wave24 = new WaveData(0, interval, false);
            wave24.SetPathIndex(0);

            // wave24 and wave23 use the same times (0, 5, 9, 14, 15, 19, 26) and the same units.
            // They differ in the opening Rocky block (Quad2 here, Tail there) and in the
            // DunaWorm_Pro and Volt floats, which are 2/1/3 here against 3/2/4 in wave23.
            wave24.SetTimeMove(0);
            wave24.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1.0F);

            wave24.SetTimeMove(5);
            wave24.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2.0F);

            wave24.SetTimeMove(9);
            wave24.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

            wave24.SetTimeMove(14);
            wave24.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 1.0F);
            wave24.SetTimeMove(15);
            wave24.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave24.SetTimeMove(19);
            wave24.SetWaveBlockDefenseTeR(UnitTypes.Flu);

            wave24.SetTimeMove(26);
            wave24.SetWaveBlockDefenseTail(UnitTypes.Volt, 3.0F);
            AddNewWave(wave24);

            // 1106 + 45 = 1151 for wave23.
            interval += 45;

            WaveData wave23 = new WaveData(0, interval, false);
            wave23.SetPathIndex(0);

            wave23.SetTimeMove(0);
            wave23.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1.0F);

            wave23.SetTimeMove(5);
            wave23.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 3.0F);

            wave23.SetTimeMove(9);
            wave23.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

            wave23.SetTimeMove(14);
            wave23.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2.0F);
            wave23.SetTimeMove(15);
            wave23.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave23.SetTimeMove(19);
            wave23.SetWaveBlockDefenseTeR(UnitTypes.Flu);

            wave23.SetTimeMove(26);
            wave23.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0F);

            AddNewWave(wave23);

            // 1151 + 45 = 1196 for wave22.
            interval += 45;

            WaveData wave22 = new WaveData(0, interval, false);
            wave22.SetPathIndex(0);

            // wave21 repeats these six blocks and times exactly; only its constructor value of
            // 1241 differs.
            wave22.SetTimeMove(0);
            wave22.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            wave22.SetTimeMove(5);
            wave22.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

            wave22.SetTimeMove(10);
            wave22.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            wave22.SetTimeMove(19);
            wave22.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

            wave22.SetTimeMove(25);
            wave22.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave22.SetTimeMove(30);
            wave22.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4.0F);

            AddNewWave(wave22);

            // 1196 + 45 = 1241 for wave21.
            interval += 45;

            WaveData wave21 = new WaveData(0, interval, false);
            wave21.SetPathIndex(0);
            wave21.SetPathIndex(0);
            wave21.SetTimeMove(0);
            wave21.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave21.SetTimeMove(5);
            wave21.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave21.SetTimeMove(10);
            wave21.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
            wave21.SetTimeMove(19);
            wave21.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave21.SetTimeMove(25);
            wave21.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave21.SetTimeMove(30);
            wave21.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4.0F);

            AddNewWave(wave21);

            // 1241 + 45 = 1286 for wave20_1.
            interval += 45;

            WaveData wave20_1 = new WaveData(0, interval, false);
            wave20_1.SetPathIndex(0);
            wave20_1.SetPathIndex(0);
            // Four single-unit tails at 0, 1, 2 and 3. wave20_2, wave19_3 and wave19_4 open with
            // the same four tails.
            wave20_1.SetTimeMove(0);
            wave20_1.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave20_1.SetTimeMove(1);
            wave20_1.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0F);

            wave20_1.SetTimeMove(2);
            wave20_1.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave20_1.SetTimeMove(3);
            wave20_1.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            AddNewWave(wave20_1);

            // 1286 + 35 = 1321 for wave20_2.
            interval += 35;
            WaveData wave20_2 = new WaveData(0, interval, false);
            wave20_2.SetPathIndex(0);
            wave20_2.SetPathIndex(0);
            wave20_2.SetTimeMove(0);
            wave20_2.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave20_2.SetTimeMove(1);
            wave20_2.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0F);
            wave20_2.SetTimeMove(2);
            wave20_2.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave20_2.SetTimeMove(3);
            wave20_2.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);


            // After the four opening tails, nothing is added until a Cold_Pro Plus block at 10.
            wave20_2.SetTimeMove(10);
            wave20_2.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

            AddNewWave(wave20_2);

            // 1321 + 40 = 1361 for wave19_2.
            interval += 40;

            WaveData wave19_2 = new WaveData(0, interval, false);
            wave19_2.SetPathIndex(0);
            wave19_2.SetPathIndex(0);
            wave19_2.SetTimeMove(0);
            wave19_2.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave19_2.SetTimeMove(5);
            wave19_2.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave19_2.SetTimeMove(10);
            // Volt uses the four-argument Tail form here, with 0 and 2F as the extra values.
            wave19_2.SetWaveBlockDefenseTail(UnitTypes.Volt, 4.0F, 0, 2F);
            wave19_2.SetTimeMove(19);
            wave19_2.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave19_2.SetTimeMove(25);
            wave19_2.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave19_2.SetTimeMove(30);
            wave19_2.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

            AddNewWave(wave19_2);

            // 1361 + 40 + 5 = 1406 for wave19_3, since the step here is 45.
            interval += 45;

            WaveData wave19_3 = new WaveData(0, interval, false);
            wave19_3.SetPathIndex(0);
            wave19_3.SetPathIndex(0);
            wave19_3.SetTimeMove(0);
            wave19_3.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave19_3.SetTimeMove(1);
            wave19_3.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0F);
            wave19_3.SetTimeMove(2);
            wave19_3.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave19_3.SetTimeMove(3);
            wave19_3.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            wave19_3.SetTimeMove(8);
            // A Nicotine_Pro tail with the extra arguments 0 and 1F follows the common four-tail
            // opening.
            wave19_3.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4.0F, 0, 1F);
            wave19_3.SetTimeMove(20);
            wave19_3.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            AddNewWave(wave19_3);

            // The step of 90 is the largest in the level and gives the last wave 1496.
            interval += 90;

            WaveData wave19_4 = new WaveData(0, interval, false);
            wave19_4.SetPathIndex(0);
            wave19_4.SetPathIndex(0);
            wave19_4.SetTimeMove(0);
            wave19_4.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);
            wave19_4.SetTimeMove(1);
            wave19_4.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1.0F);
            wave19_4.SetTimeMove(2);
            wave19_4.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1.0F);

            wave19_4.SetTimeMove(3);
            wave19_4.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1.0F);

            wave19_4.SetTimeMove(8);
            // Three Nicotine_Pro TriangleR blocks at 8, 15 and 20 lead up to the RockyBoss tail at
            // 30, the only RockyBoss spawn in the level.
            wave19_4.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave19_4.SetTimeMove(15);
            wave19_4.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave19_4.SetTimeMove(20);
            wave19_4.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);
            wave19_4.SetTimeMove(30);
            wave19_4.SetWaveBlockDefenseTail(UnitTypes.RockyBoss, 3.0F, 0, 4F);

            AddNewWave(wave19_4);

            interval += 70;
        }

        /// <summary>
        /// base.SetupHelp runs before anything is added, so both AddStep calls below happen after
        /// whatever the base method does.
        /// </summary>
        protected override void SetupHelp()
        {
            base.SetupHelp();

            // One local is reused for both steps. Each HelpStep is a new object, so reassigning
            // the local does not change the step already passed to AddStep.
            HelpStep step = null;
            // A GameAssistant step keyed to OnHelpStart, with two key strings and null as its last
            // argument.
            step = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level12_Welcome", HelpEvent.OnHelpStart, "HP_12_Welcome", null);
            // This option is set on the step before it is registered with AddStep.
            step.HideAssistantAfterPass(true);
            helpController.AddStep(step);


            // A plain Step with empty strings, tied to OnWaveLaunchStarted. It passes 35 where the
            // first step passes null.
            step = new HelpStep(HelpType.Step, string.Empty, HelpEvent.OnWaveLaunchStarted, string.Empty, 35);
            // The lambda only stores the music call, capturing the inherited sound member. Nothing
            // plays while SetupHelp runs; the call is made later, whenever the step logic invokes
            // the stored action.
            step.SetActionAfterStep(() =>
            {
                sound.PlayDramaticGameMusic();
            });
            helpController.AddStep(step);
        }
    }
}
