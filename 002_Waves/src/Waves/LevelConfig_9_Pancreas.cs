/*
 * Sets up one level for the wave system by overriding two WaveConfig hooks. SetupLevel writes
 * level-wide values: the name key, the hero panel and level orientation, player values, the
 * next-wave price, the recommended pill, diamonds and a wave-type restriction. It also writes the
 * static level caps of five building types, which every later reader of those classes sees.
 * SetupWaves then builds thirty-three WaveData objects and passes each to AddNewWave in play
 * order. Each wave's start value is a running delay plus a fixed 16, so the gap between two waves
 * is the increment added after the earlier one.
 */
using Buildings;
using NewUnits;
using UI.AboutLevel;
using UI.Heroes;
using Waves;

namespace Waves
{
    /// <summary>
    /// Level configuration subclass that adds nothing in construction beyond the parameterless base
    /// constructor, so all level data comes from the two overrides below.
    /// </summary>
    public class LevelConfig_9_Pancreas : WaveConfig
    {
        /// <summary>
        /// Groups the speeding turnstile's two numbers as const fields. Const values are copied
        /// into the reading code at compile time, so changing one means rebuilding every assembly
        /// that uses it.
        /// </summary>
        public static class SpeedingTurnstile
        {
            public const float speedingPower = 4.0f;
            public const float speedingTime = 10.0f;
        }

        /// <summary>
        /// Holds a single const for the healing turnstile, with the same compile-time copying rule
        /// as the class above.
        /// </summary>
        public static class HealingTurnstile
        {
            public const float healingPower = 0.6f;
        }

        public LevelConfig_9_Pancreas() :
            base()
        {
        }

        /// <summary>
        /// Writes level-wide values before the waves are built. The five maxLevel assignments go to
        /// static fields, so they stay in force for all instances of those building types until
        /// other code assigns them again; the testing config, for instance, sets different caps.
        /// </summary>
        protected override void SetupLevel()
        {
            SetLevelNameLocalized("Level_9_Pancreas");
            // Top here matches the Top level orientation set at the end of this method. The method
            // name's spelling is the one the base class exposes and must be kept as is.
            SetHeroPanelOritentation(HeroPanel.Orientation.Top);
            // Two player values. The testing config also passes 20 first and differs only in the
            // second value, 999 there and 900 here.
            player.Set(20, 900);
            // Inherited field that is assigned directly, unlike the name, orientation and
            // diamonds, which go through setter methods.
            priceForNextWave = 55;
            // Oxygen buildings get a cap of 5, while the other four types below stop at 3.
            OxygenBuilding.maxLevel = 5;
            BloodElevator.maxLevel = 3;
            ShootingBuilding.maxLevel = 3;
            VitamineBuilding.maxLevel = 3;
            ArtilleryBuilding.maxLevel = 3;
            recommendedPillForLevel = 34;
            SetDiamonds(250, 260);

            // Adds one restriction of type WaveTypes. The string is a key in the same underscore
            // style as the level name, and the third argument is passed as null.
            AddRestriction(new GameRestriction(
                GameRestriction.Type.WaveTypes,
                "AL_Restriction_WaveType_Easy",
                null
            ));

            SetLevelOrientation(WaveConfig.LevelOrientation.Top);
        }

        /// <summary>
        /// Builds the waves in play order. delay is a running total and startSpawnDelay a fixed
        /// lead, so each wave starts at 16 plus the sum of the increments before it: the first gets
        /// 0+16=16, the second 25+16=41 and the third 50+16=66. Inserting a wave means adding an
        /// increment after it, which shifts every later wave by that amount.
        /// </summary>
        protected override void SetupWaves()
        {
            float startSpawnDelay = 16;
            float delay = 0;
            // Reused for every wave. AddNewWave receives the current object before the variable is
            // pointed at a new WaveData.
            WaveData wave;

            // The third constructor argument is false here. Only five waves in this method pass
            // true: the seventh, thirteenth, twenty-sixth, twenty-ninth and thirty-second.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            // The first wave sets only the random path range. From the second through the
            // twenty-fourth wave, SetPathIndex(0) follows this call, and the waves after that drop
            // it again.
            wave.SetPathIndexRand(0, 1);
            // This pattern is used throughout: a SetTimeMove call followed by one block call. Here
            // the two blocks follow offsets 0 and 10.
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 5);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 5);

            AddNewWave(wave);
            // Gap before the next wave. With 25 added, the second wave starts at 41.
            delay += 25;

            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro,4);

            AddNewWave(wave);
            delay += 25;

            // Third wave, starting at 66. It has three Quad blocks at offsets 0, 8 and 16, each
            // passing the same pair of extra floats, 2f and 1f.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2f, 1f);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2f, 1f);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 2f, 1f);

            AddNewWave(wave);
            delay += 30;

            // Fourth wave, starting at 96. Three TriangleR blocks at offsets 0, 5 and 9 are
            // followed by a Cold_Pro tail at 14.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(9);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro,2f);

            AddNewWave(wave);
            delay += 30;

            // Fifth wave, starting at 126. DunaWorm and Flu first appear here, after two CikCak
            // blocks.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 6);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6);
            wave.SetTimeMove(13);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1f);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2f);

            AddNewWave(wave);
            delay += 30;

            // Sixth wave, starting at 156. The 50 added after it is the largest increment so far,
            // so the seventh wave starts at 206.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6);

            AddNewWave(wave);
            delay += 50;

            // Seventh wave, starting at 206, and the first to pass true as the third constructor
            // argument.
            wave = new WaveData(0, delay + startSpawnDelay, true);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2f);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2f);

            AddNewWave(wave);
            delay += 30;

            // Eighth wave, starting at 236. Pneumococcus first appears here, paired with Flu in
            // two Line blocks.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.Pneumococcus);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.Pneumococcus);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);


            AddNewWave(wave);
            delay += 40;


            // Ninth wave, starting at 276. It holds only two Rocky tails, at offsets 0 and 10.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1f);

            AddNewWave(wave);
            delay += 30;


            // Tenth wave, starting at 306.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(10);
            // Four-argument Tail form, the same shape as the later Volt, Pneumococcus, Cholesterol
            // and Rocky tails, each passing 0 as the third argument.
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2f, 0, 1.0f);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6);


            AddNewWave(wave);
            delay += 40;


            // Eleventh wave, starting at 346. The TeR block first appears here, at offset 18.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 4);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(18);
            wave.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);


            AddNewWave(wave);
            delay += 40;


            // Twelfth wave, starting at 386, with five blocks at offsets 0, 3, 6, 10 and 14.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1f);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1f);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);

            AddNewWave(wave);
            delay += 40;

            // Thirteenth wave, starting at 426, and the second to pass true.
            wave = new WaveData(0, delay + startSpawnDelay, true);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            // Tail called with only a unit type. Several later waves use this one-argument form as
            // well.
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseLine(UnitTypes.Flu, UnitTypes.Pneumococcus);
            wave.SetTimeMove(11);
            wave.SetWaveBlockDefenseLine(UnitTypes.DunaWorm, UnitTypes.Pneumococcus);
            AddNewWave(wave);
            delay += 40;


            // Fourteenth wave, starting at 466. The 45 added after it is repeated after each of
            // the next two waves.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 2f);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Cold_Pro, 2f);

            AddNewWave(wave);
            delay += 45;


            // Fifteenth wave, starting at 511. Four Flu Quad2 blocks sit at offsets 5, 10, 15 and
            // 20, the first with an extra 1f, and a Flu tail follows at 23.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1f);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(23);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2f);

            AddNewWave(wave);
            delay += 45;


            // Sixteenth wave, starting at 556. Volt first appears here, at offset 12.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6);

            AddNewWave(wave);
            delay += 45;

            // Seventeenth wave, starting at 601, made only of Volt. The 30 added after it makes
            // the next wave start at 631.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
            wave.SetTimeMove(5);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);

            AddNewWave(wave);
            delay += 30;

            // Eighteenth wave, starting at 631.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt ,3);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt ,3);

            AddNewWave(wave);
            delay += 40;

            // Nineteenth wave, starting at 671.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1f);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 4);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            
            AddNewWave(wave);
            delay += 45;

            // Twentieth wave, starting at 716, with seven blocks between offsets 0 and 20.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt);
            wave.SetTimeMove(17);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);

            AddNewWave(wave);
            delay += 40;

            // Twenty-first wave, starting at 756. Alcohol first appears here, and a Rabies_Mini
            // CikCak comes last at offset 30.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu);
            wave.SetTimeMove(18);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol);
            wave.SetTimeMove(30);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 6);

            AddNewWave(wave);
            delay += 48;

            // Twenty-second wave, starting at 804.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 3);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);

            AddNewWave(wave);
            delay += 45;

            // Twenty-third wave, starting at 849.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2f);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky);
            wave.SetTimeMove(13);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt);
            wave.SetTimeMove(22);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Volt);

            AddNewWave(wave);
            delay += 45;


            // Twenty-fourth wave, starting at 894. Each Spider block takes two unit types:
            // Cold_Pro and then DunaWorm, each paired with Cholesterol, which first appears here.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetPathIndex(0);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro, UnitTypes.Cholesterol);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseSpider(UnitTypes.DunaWorm, UnitTypes.Cholesterol);

            AddNewWave(wave);
            delay += 38;

            // Twenty-fifth wave, starting at 932, and the first without a SetPathIndex(0) call
            // after the random path range.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseSpider(UnitTypes.Flu, UnitTypes.Cholesterol);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseSpider(UnitTypes.DunaWorm, UnitTypes.Cholesterol);

            AddNewWave(wave);
            delay += 35;

            // Twenty-sixth wave, starting at 967, which passes true.
            wave = new WaveData(0, delay + startSpawnDelay, true);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 4);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseLine(UnitTypes.Alcohol, UnitTypes.Pneumococcus);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseLine(UnitTypes.Alcohol, UnitTypes.Cholesterol);

            AddNewWave(wave);
            delay += 40;

            // Twenty-seventh wave, starting at 1007. Its last block sits at offset 32.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol);
            wave.SetTimeMove(21);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2, 0, 2f);
            wave.SetTimeMove(28);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol);
            wave.SetTimeMove(32);
            wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 2, 0, 2f);

            AddNewWave(wave);
            delay += 40;

            // Twenty-eighth wave, starting at 1047. The 65 added after it pushes the next wave to
            // 1112.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            wave.SetTimeMove(8);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
            wave.SetTimeMove(12);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 2);
            wave.SetTimeMove(16);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
            wave.SetTimeMove(30);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 6);

            AddNewWave(wave);
            delay += 65;

            // Twenty-ninth wave, starting at 1112, which passes true.
            wave = new WaveData(0, delay + startSpawnDelay, true);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseLine(UnitTypes.Alcohol, UnitTypes.Cholesterol);
            wave.SetTimeMove(10);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseLine(UnitTypes.Alcohol, UnitTypes.Pneumococcus);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol);
            wave.SetTimeMove(25);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
            wave.SetTimeMove(35);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3);

            AddNewWave(wave);
            delay += 55;

            // Thirtieth wave, starting at 1167. Its two Line blocks swap the order of Cholesterol
            // and Pneumococcus.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseLine(UnitTypes.Cholesterol, UnitTypes.Pneumococcus);
            wave.SetTimeMove(15);
            wave.SetWaveBlockDefenseLine(UnitTypes.Pneumococcus, UnitTypes.Cholesterol);

            AddNewWave(wave);
            delay += 45;

            // Thirty-first wave, starting at 1212. Three four-argument tails sit at offsets 0, 1
            // and 2, each passing 4 and 5f.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 4, 0, 5f);
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 4, 0, 5f);
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 4, 0, 5f);

            AddNewWave(wave);
            delay += 55;

            // Thirty-second wave, starting at 1267, and the last to pass true. Its Rabies_Mini
            // block at offset 50 is the latest offset in this method, and the 75 added after it is
            // the largest increment.
            wave = new WaveData(0, delay + startSpawnDelay, true);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
            wave.SetTimeMove(4);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);
            wave.SetTimeMove(6);
            wave.SetWaveBlockDefenseLine(UnitTypes.Alcohol, UnitTypes.Cholesterol);
            wave.SetTimeMove(14);
            wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
            wave.SetTimeMove(20);
            wave.SetWaveBlockDefenseLine(UnitTypes.Alcohol, UnitTypes.Pneumococcus);
            wave.SetTimeMove(26);
            wave.SetWaveBlockDefenseTriangleR(UnitTypes.Alcohol);
            wave.SetTimeMove(31);
            wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
            wave.SetTimeMove(50);
            wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 5);

            AddNewWave(wave);
            delay += 75;

            // Thirty-third and final wave, starting at 1342. Four tails sit at offsets 0 to 3,
            // each passing 3 and 6f.
            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetPathIndexRand(0, 1);
            wave.SetTimeMove(0);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 3, 0, 6f);
            wave.SetTimeMove(1);
            wave.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 3, 0, 6f);
            wave.SetTimeMove(2);
            wave.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 3, 0, 6f);
            wave.SetTimeMove(3);
            wave.SetWaveBlockDefenseTail(UnitTypes.Rocky, 3, 0, 6f);

            AddNewWave(wave);
            delay += 40;
        }
    }
}
