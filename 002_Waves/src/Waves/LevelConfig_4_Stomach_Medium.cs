/*
 * Configures one level as a WaveConfig subclass through two overrides. SetupLevel writes
 * level-wide settings: a localized name key, hero panel placement, building level caps, player
 * values, the wave price, diamonds, score values, a recommended pill and two restriction notes.
 * SetupWaves builds twelve WaveData objects and hands each to AddNewWave. Each wave's start time
 * comes from a fixed delay plus a running sum. Some assignments go to fields reached through type
 * paths rather than this instance, so their values stay after this object is done.
 */
namespace Waves
{
    public class LevelConfig_4_Stomach_Medium : Waves.WaveConfig
    {
        /// <summary>
        /// Adds no state of its own; all configuration is in the two overrides below.
        /// </summary>
        public LevelConfig_4_Stomach_Medium()
            : base()
        {
        }

        protected override void SetupLevel()
        {
            this.SetLevelNameLocalized("Level_4_Stomach");
            this.SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);

            //Buildings
            Buildings.OxygenBuilding.maxLevel = 3;
            // These caps, like OxygenBuilding's above, are set on the building types and not on
            // this config. They stay in force for any later level that does not write them again.
            Buildings.BloodElevator.maxLevel = 1;
            Buildings.ShootingBuilding.maxLevel = 2;
            Buildings.VitamineBuilding.maxLevel = -1;
            Buildings.ArtilleryBuilding.maxLevel = 1;


            this.player.Set(5, 450);
            this.priceForNextWave = 40;

            // This is a global unit setting and is not scoped to this level, so a later level that
            // leaves it alone still sees 6.
            Global.Config.Units.Nicotine.hiddenTime = 6;

            // 40 * 2 evaluates to 80 before the call.
            this.SetDiamonds(40 * 2, 100);
            this.SetScore(5, 3, 1);
            this.recommendedPillForLevel = 22;

            // Restrictions are added in order, WaveTypes first and then LifeCount; each one pairs
            // a type with a text key.
            this.AddRestriction(
                    new UI.AboutLevel.GameRestriction(
                            UI.AboutLevel.GameRestriction.Type.WaveTypes,
                            "AL_Restriction_WaveType_Medium"
                        )
                );
            this.AddRestriction(
                    new UI.AboutLevel.GameRestriction(
                            UI.AboutLevel.GameRestriction.Type.LifeCount,
                            "AL_Restriction_WaveType_LifeCount_5"
                        )
                );

        }

        /// <summary>
        /// Each wave's start is l_Delay (16) plus l_TimeSum, and l_TimeSum grows after each
        /// AddNewWave, so the gaps between waves are set by the increments. Traced, the twelve
        /// starts are 16, 31, 51, 76, 106, 186, 266, 286, 306, 331, 361 and 397. Changing one
        /// increment shifts every later wave by the same amount.
        /// </summary>
        protected override void SetupWaves()
        {
            float l_StartGap = 0; // Время от начала уровня до начала перового момента
            float l_FinishGap = 0; // Время после последнего момента для завершения уровня
            // This fixed offset is added to every wave's start, not only the first one's.
            float l_Delay = 16f;
            float l_TimeSum = 0f; // Время при котором заранее наснимированные моменты не начали стартовать
            WaveData a_wave; // буфферная переменная для создания момента с исполтнением внутри


            // Момент ADD NEW WAVE ///////////////////////////////////////////

            // Осознаем все таймы - они считаются от начала момента.

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            // The first wave starts at 16 + 0 = 16 and runs on both paths 0 and 1, as do the next
            // four waves.
            a_wave.SetPathIndex(0);
            a_wave.SetPathIndex(1);
            // The code always calls SetTimeMove just before each block call, with offsets counted
            // from the wave's own start, per the comment above.
            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);
            a_wave.SetTimeMove(5f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);

            AddNewWave(a_wave);

            // With this increment, the second wave starts at 16 + 15 = 31.
            l_TimeSum += 15f;

            //////////////////////////////////////////////////////////
            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);
            a_wave.SetPathIndex(1);
            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            a_wave.SetTimeMove(5f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            // The third wave starts at 16 + 35 = 51.
            l_TimeSum += 20f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);
            a_wave.SetPathIndex(1);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            a_wave.SetTimeMove(5f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            // The fourth wave starts at 16 + 60 = 76.
            l_TimeSum += 25f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);
            a_wave.SetPathIndex(1);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 5);
            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            // The fifth wave starts at 16 + 90 = 106.
            l_TimeSum += 30f;

            // The third constructor argument is true only here and in the final wave.
            a_wave = new WaveData(0, l_Delay + l_TimeSum, true);
            a_wave.SetPathIndex(0);
            a_wave.SetPathIndex(1);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 6);
            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(23f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            AddNewWave(a_wave);

            // The gap after the fifth wave is 80, larger than the ones before it, so the sixth
            // wave starts at 16 + 170 = 186.
            l_TimeSum += 80f;

            ///////////////////////////////////////////////////////////////////////

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            // The sixth wave uses only path 1, and every wave after it uses only path 0.
            a_wave.SetPathIndex(1);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 6);
            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(23f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            AddNewWave(a_wave);

            // A second gap of 80 puts the seventh wave at 16 + 250 = 266.
            l_TimeSum += 80f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            a_wave.SetTimeMove(5f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            l_TimeSum += 20f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);
            a_wave.SetTimeMove(6f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            a_wave.SetTimeMove(9f);
            // This is the only SetWaveBlockDefensePlus call in the level, and unlike the Tail
            // calls it takes no count argument.
            a_wave.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            // The ninth wave starts at 16 + 290 = 306.
            l_TimeSum += 20f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            a_wave.SetTimeMove(5f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            // The tenth wave starts at 16 + 315 = 331.
            l_TimeSum += 25f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 5);
            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

            AddNewWave(a_wave);

            // The eleventh wave starts at 16 + 345 = 361.
            l_TimeSum += 30f;

            a_wave = new WaveData(0, l_Delay + l_TimeSum, false);
            a_wave.SetPathIndex(0);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 5);
            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            a_wave.SetTimeMove(23f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            AddNewWave(a_wave);

            // A gap of 36 puts the twelfth wave at 16 + 381 = 397.
            l_TimeSum += 36f;

            // The final wave has the highest counts in the level, with 8 Nicotine and 2 DunaWorm,
            // and takes the same true flag as the fifth wave.
            a_wave = new WaveData(0, l_Delay + l_TimeSum, true);
            a_wave.SetPathIndex(0);

            a_wave.SetTimeMove(0f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine, 8);
            a_wave.SetTimeMove(10f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(15f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2);
            a_wave.SetTimeMove(23f);
            a_wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2);

            AddNewWave(a_wave);

            l_TimeSum += 25f;
        }
    }
}
