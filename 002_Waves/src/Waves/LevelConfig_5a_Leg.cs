/*
 * Configures a single level by overriding four setup hooks of WaveConfig: level rules and
 * resources, the enemy wave schedule, an ambient sound and two tutorial steps. SetupLevel sets
 * starting values, caps building upgrades, overrides ability recharge settings and attaches
 * restriction notes for the level description. SetupWaves builds thirteen WaveData objects in
 * sequence and registers each with AddNewWave. Inside each wave, every unit block call comes after
 * the SetPathIndex and SetTimeMove calls meant to place it, so moving or dropping one of those
 * calls changes where or when the following blocks appear. SetupSound and SetupHelp each call
 * their base implementation before adding level-specific content.
 */
using UnityEngine;

namespace Waves
{
    public class LevelConfig_5a_Leg : WaveConfig
    {
        public LevelConfig_5a_Leg() { }

        /// <summary>
        /// Runs only assignments and registration calls, with no branching, so every value here is
        /// fixed for this level regardless of prior state.
        /// </summary>
        protected override void SetupLevel()
        {
            // The level name is passed as a localization key, not as display text.
            SetLevelNameLocalized("Level_5a_Leg");
            SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            player.Set(20, 1000);
            // priceForNextWave holds 45 for this level; together with player.Set this forms the
            // economic starting point the wave schedule below is balanced against.
            priceForNextWave = 45;

            // Caps upgrade levels per building kind: Oxygen can reach 4, while the blood elevator,
            // shooting, vitamin and artillery buildings stop at 2.
            Buildings.OxygenBuilding.maxLevel = 4;
            Buildings.BloodElevator.maxLevel = 2;
            Buildings.ShootingBuilding.maxLevel = 2;
            Buildings.VitamineBuilding.maxLevel = 2;
            Buildings.ArtilleryBuilding.maxLevel = 2;

            // ElectricShock's recharge time goes through SetLevelManually with indexes 0, 2 and 3,
            // each given 9, while Bomb's four level fields and Adrenaline's single field below are
            // assigned 1 directly.
            Global.Config.Upgrades.ElectricShock.RechargingTime.SetLevelManually(0, 9);
            Global.Config.Upgrades.ElectricShock.RechargingTime.SetLevelManually(2, 9);
            Global.Config.Upgrades.ElectricShock.RechargingTime.SetLevelManually(3, 9);
            Global.Config.Upgrades.Bomb.RechargingTime.level0 = 1;
            Global.Config.Upgrades.Bomb.RechargingTime.level1 = 1;
            Global.Config.Upgrades.Bomb.RechargingTime.level2 = 1;
            Global.Config.Upgrades.Bomb.RechargingTime.level3 = 1;
            Global.Config.Upgrades.Adrenaline.rechargingTime = 1;

            // Both diamond arguments are 100.
            SetDiamonds(100, 100);

            // Each restriction pairs a GameRestriction type with a localization key, so the text
            // shown for it comes from the key, not from this code.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.BonusSpeed, "AL_Restriction_Bonuses_Special"));
        }

        /// <summary>
        /// Each brace-delimited block builds and adds exactly one wave, giving thirteen waves in
        /// the order written. The blocks share only invasionDelay, which each one reads for its
        /// WaveData and then increases for the next, so reordering blocks or changing one increment
        /// shifts the timing of every later wave.
        /// </summary>
        protected override void SetupWaves()
        {
            // Base offset added to every wave's accumulated delay.
            float defaultDelay = 16;

            // Running total of the gaps between waves; it starts at 0 so the first wave gets just
            // defaultDelay.
            float invasionDelay = 0;

            {
                // The second argument traced through the increments below comes out as 16, 31, 46,
                // 61, 91, 126, 161, 186, 226, 251, 296, 321 and 346 for the thirteen waves in
                // order. The third argument is false for every wave except the last.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                // Waves one through six use only paths 0 and 1, each receiving an identical block.
                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

                AddNewWave(waveData);

                // This increment is the gap before the next wave, not part of the current one:
                // with it the second wave's value is 16 + 15 = 31.
                invasionDelay += 15;
            }

            {
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);

                AddNewWave(waveData);

                invasionDelay += 15;
            }

            {
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

                AddNewWave(waveData);

                invasionDelay += 15;
            }

            {
                // The first wave to stack several blocks on one path, placed at time offsets 0, 5
                // and 10 with a single Flu tail closing each path.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

                AddNewWave(waveData);

                // The gap grows to 30 here and to 35 after the next two waves, giving 61 + 30 = 91
                // for wave five.
                invasionDelay += 30;
            }

            {
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
                waveData.SetTimeMove(16);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
                waveData.SetTimeMove(16);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);

                AddNewWave(waveData);

                invasionDelay += 35;
            }

            {
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                // Uses the four-argument overload of SetWaveBlockDefenseTail, unlike the
                // two-argument calls elsewhere.
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2, 0, 6);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2, 0, 6);

                AddNewWave(waveData);

                invasionDelay += 35;
            }

            {
                // From this wave on, paths 2 and 3 are also used, so blocks come in along four
                // paths.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);

                AddNewWave(waveData);

                invasionDelay += 25;
            }

            {
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

                AddNewWave(waveData);

                // The 40 gap here is the second largest; only the 45 after wave ten is larger.
                invasionDelay += 40;
            }

            {
                // Paths 0 and 1 end with a DunaWorm tail at offset 15, while paths 2 and 3 place a
                // third Cold tail at that offset instead.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(15);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(15);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(15);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(8);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
                waveData.SetTimeMove(15);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

                AddNewWave(waveData);

                invasionDelay += 25;
            }

            {
                // Paths 2 and 3 start 5 later than paths 0 and 1 and use Angina instead of Cold,
                // with a different second argument to the Quad block.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 5, 1);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 5, 1);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 6, 1);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 6, 1);

                AddNewWave(waveData);

                invasionDelay += 45;
            }

            {
                // Path 1 is selected twice in a row: the first group puts a Cold tail at offset 0
                // and the second adds an Angina tail at offset 5 on the same path. Unlike paths 0
                // and 3, path 1 gets no triangle at offset 10.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);

                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

                AddNewWave(waveData);

                invasionDelay += 25;
            }

            {
                // Paths are set up in the order 0, 2, 3, 1, and paths 0 and 1 are given identical
                // block lists.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, false);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);

                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
                waveData.SetTimeMove(17);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);
                waveData.SetPathIndex(2);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);
                waveData.SetPathIndex(3);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
                waveData.SetTimeMove(17);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

                AddNewWave(waveData);

                invasionDelay += 25;
            }

            {
                // The only wave constructed with true as the third argument; it is also the last
                // wave, with value 16 + 330 = 346.
                var waveData = new WaveData(0, defaultDelay + invasionDelay, true);

                waveData.SetPathIndex(0);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(12);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

                waveData.SetPathIndex(2);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetPathIndex(2);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

                waveData.SetPathIndex(3);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetPathIndex(3);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);

                waveData.SetPathIndex(1);
                waveData.SetTimeMove(0);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(5);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
                waveData.SetTimeMove(10);
                waveData.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
                waveData.SetTimeMove(12);
                waveData.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

                AddNewWave(waveData);

                // This last increment raises invasionDelay after the final wave has already been
                // built from it.
                invasionDelay += 25;
            }
        }

        /// <summary>
        /// Calls the base setup first so shared sounds are in place before the level's own ambient
        /// track is added.
        /// </summary>
        protected override void SetupSound()
        {
            base.SetupSound();

            // The sound is loaded with the Ambient tag.
            SoundEffects.Sound sfxAmbient = sound.Load("SND_Level_5a_Fans", SoundEffects.Sound.Tag.Ambient);
            // If Load returns null, the looping and play-on-start setup is skipped and the level
            // runs without this ambient sound instead of failing.
            if (sfxAmbient != null)
            {
                sfxAmbient.SetLooping(true);
                sfxAmbient.SetPlayOnGameStart();
            }
        }

        /// <summary>
        /// Adds two GameAssistant help steps after the base help setup; each pairs a text key with
        /// a second key passed to the HelpStep constructor.
        /// </summary>
        protected override void SetupHelp()
        {
            base.SetupHelp();


            UI.Help.HelpStep step = null;
            // The first step is keyed to HelpEvent.OnHelpStart and given a delay of 0.
            step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level5a_Welcome", UI.Help.HelpEvent.OnHelpStart, "HP_5a_Welcome");

            step.SetDelay(0);
            helpController.AddStep(step);

            // The second step is keyed to OnGameAssistantStepPassed instead of OnHelpStart, and
            // HideAssistantAfterPass(true) is set on it alone.
            step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level5a_Welcome2", UI.Help.HelpEvent.OnGameAssistantStepPassed, "HP_5a_Welcome2");
            step.HideAssistantAfterPass(true);
            helpController.AddStep(step);
        }


    }
}
