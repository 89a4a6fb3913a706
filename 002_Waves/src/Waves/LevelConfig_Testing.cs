/*
 * Sets up a test level with raised building caps and a debug flag that turns on allUnlimited. It
 * builds one long wave of Pneumococcus blocks and adds a seven-step help sequence.
 */
using Buildings;
using NewUnits;
using UI.Help;
using UI.Heroes;
using UnityEngine;
using Waves;
using UI.AboutLevel;

namespace Waves
{
    public class LevelConfig_Testing : WaveConfig
    {
        public LevelConfig_Testing() :
            base()
        {
        }

        protected override void SetupLevel()
        {
            // These are the same static caps the level configs assign, so the values written here
            // remain until another config overwrites them. The oxygen cap of 2 is below the other
            // types' 10.
            OxygenBuilding.maxLevel = 2;
            BloodElevator.maxLevel = 10;
            ShootingBuilding.maxLevel = 10;
            VitamineBuilding.maxLevel = 10;
            ArtilleryBuilding.maxLevel = 10;

            player.Set(20, 999);

            // Writes to a debug asset reached through a static accessor. Nothing in this class
            // sets the flag back to false.
            AutoSerializedAsset<ConfigDebug>.Asset.allUnlimited = true;
        }

        /// <summary>
        /// Builds a single wave starting at 16. The first offset of 0 and the path index are set
        /// before the loop.
        /// </summary>
        protected override void SetupWaves()
        {
            float startSpawnDelay = 16;
            float delay = 0;
            WaveData wave ;

            wave = new WaveData(0, delay + startSpawnDelay, false);
            wave.SetTimeMove(0);
            wave.SetPathIndex(0);
            // Each pass adds one CikCak block and then moves the offset to i*20. So i=1 places a
            // block at 0 and moves to 20, while i=19 moves to 380 with no block after it, giving
            // 19 blocks at offsets 0, 20, ..., 360.
            for (int i = 1; i < 20; i++)
            {
                wave.SetWaveBlockDefenseCikCak(UnitTypes.Pneumococcus, 8);
                wave.SetTimeMove(i * 20);
            }

            AddNewWave(wave);

        }

        /// <summary>
        /// Calls base.SetupHelp first, then adds seven steps in order, each with its own event.
        /// </summary>
        protected override void SetupHelp()
        {
            base.SetupHelp();
            HelpStep step = null;
            helpController.AddStep(new HelpStep(
                HelpType.GameAssistant,
                "HP_Mentor_Level1_Welcome",
                HelpEvent.OnHelpStart,
                "HP_1_Welcome",
                5.0f));

            // Kept in a local so HideAssistantAfterPass can be called before the step is added.
            // The other steps are built inline.
            step = new HelpStep(
                HelpType.GameAssistant,
                "HP_Mentor_Level1_BuildBuildings",
                HelpEvent.OnGameAssistantStepPassed,
                "HP_1_BuildBuildings");

            step.HideAssistantAfterPass(true);
            helpController.AddStep(step);


            helpController.AddStep(new HelpStep(
                HelpType.Step,
                "HP_ClickPlaceArrow",
                HelpEvent.OnGameAssistantStepPassed,
                "HP_1_ClickPlace"));

            helpController.AddStep(new HelpStep(
                HelpType.Step,
                "HP_BuyBuildingArrow",
                HelpEvent.OnShownControls,
                "HP_1_BuyBuilding"));

            helpController.AddStep(new HelpStep(
                HelpType.Step,
                "HP_WaveIndicatorArrow",
                HelpEvent.OnBoughtBuilding,
                "HP_1_WaveIndicator"));

            // This step and the next both use OnWaveLaunchStarted and differ in their final
            // number, 2 and 3.
            helpController.AddStep(new HelpStep(
                HelpType.Step,
                "HP_ClickSpeedMultiplier",
                HelpEvent.OnWaveLaunchStarted,
                "HP_1_ClickSpeedMultiplier",
                2));

            helpController.AddStep(new HelpStep(
                HelpType.Step,
                "HP_Mentor_Level1_UseBonusBomb",
                HelpEvent.OnWaveLaunchStarted,
                "HP_1_UseBombBonus",
                3));
        }
    }
}
