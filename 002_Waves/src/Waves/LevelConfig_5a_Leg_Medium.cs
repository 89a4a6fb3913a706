/*
 * Sets up the medium difficulty of level 5a through three overrides of WaveConfig. SetupLevel sets
 * the player's lives and oxygen, the price of the next wave, building level caps, recharge times
 * in Global.Config, the diamond reward, the score array and the restrictions shown for the level.
 * SetupWaves builds twelve WaveData objects with rising launch times and registers each one with
 * AddNewWave. SetupSound adds a looping ambient sound after the base sound setup. The class calls
 * none of these itself; each is an override reached through WaveConfig.
 */
using System;
using UnityEngine;

namespace Waves
{
	public class LevelConfig_5a_Leg_Medium : WaveConfig
	{
		/// <summary>
		/// Adds nothing to the base constructor; all level data comes from the overridden setup
		/// methods below.
		/// </summary>
		public LevelConfig_5a_Leg_Medium() : base()
		{
		}

		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_5a_Leg");
            SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            // Five lives matches the LifeCount restriction added below, whose text key ends in 5,
            // so changing one without the other makes the level's description disagree with play.
            player.Set(lives: 5, oxygen: 800);
			priceForNextWave = 45;

			// These caps are assigned through type-qualified names rather than members of this
			// config. The oxygen building may reach level 4 while the other four buildings stop at
			// level 2.
			Buildings.OxygenBuilding.maxLevel = 4;
			Buildings.BloodElevator.maxLevel = 2;
			Buildings.ShootingBuilding.maxLevel = 2;
			Buildings.VitamineBuilding.maxLevel = 2;
			Buildings.ArtilleryBuilding.maxLevel = 2;

			// These writes go into the shared Global.Config object rather than into this level
			// config, so anything else that reads Global.Config sees the new values too.
			Global.Config.Upgrades.ElectricShock.RechargingTime.SetLevelManually(0, 9f);
			Global.Config.Upgrades.ElectricShock.RechargingTime.SetLevelManually(2, 9f);
			Global.Config.Upgrades.ElectricShock.RechargingTime.SetLevelManually(3, 9f);

			// The bomb's recharge is set field by field, 1 second for each of levels 0 to 3,
			// unlike the electric shock above, which goes through SetLevelManually.
			Global.Config.Upgrades.Bomb.RechargingTime.level0 = 1f;
			Global.Config.Upgrades.Bomb.RechargingTime.level1 = 1f;
			Global.Config.Upgrades.Bomb.RechargingTime.level2 = 1f;
			Global.Config.Upgrades.Bomb.RechargingTime.level3 = 1f;

			// Adrenaline has a single rechargingTime field instead of per-level values, and it is
			// also set to 1 second.
			Global.Config.Upgrades.Adrenaline.rechargingTime = 1f;


			// The minimum and maximum are equal, so there is no range and the amount is 100 either
			// way.
			SetDiamonds(minDiamonds: 100, maxDiamonds: 100);
			SetScore(new int[] { 5, 3, 1 });

			// Each restriction pairs a GameRestriction type with a localization key. The last two
			// use the three-argument constructor and also pass an enum value: a 2x game speed and
			// the ElectricShock bonus limit.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.BonusSpeed, "AL_Restriction_Bonuses_Special"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.SpeedOfGame, "AL_Restriction_Speed_2x", UI.AboutLevel.GameRestriction.SpeedOfGame.Speed_2x));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.BonusLimits, "AL_Restriction_Bonuses_NoElectroShock", UI.AboutLevel.GameRestriction.BonusLimits.ElectricShock));
		}

		/// <summary>
		/// Builds the waves one at a time by reusing the single local variable wave. A new WaveData
		/// is created, filled with defense blocks and then passed to AddNewWave before the variable
		/// is reassigned, so every block for a wave must be added between its constructor and its
		/// AddNewWave call.
		/// </summary>
		protected override void SetupWaves()
		{
			// Each wave's waveLaunchTime is timeTotal plus the running offsetWaveCloud, so every
			// increment also carries over into all later waves. For example, the second wave waits
			// 16 + 15 = 31 and the third waits 16 + 45 = 61.
			float timeTotal = 16f;
			float offsetWaveCloud = 0;

			WaveData wave;

            // Adding 0 keeps the first wave at the base time, so it launches at 16.
            offsetWaveCloud += 0f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            // On each line a path is picked with SetPathIndex and a start offset with SetTimeMove
            // before a block is added. In this first wave both paths 0 and 1 start at offset 0.
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina);
            AddNewWave(wave);

            offsetWaveCloud += 15f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            // There is no SetPathIndex here, so the 5 and 10 second blocks follow path 0 from the
            // line above. Path 1 then repeats the same three-block pattern.
            wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            AddNewWave(wave);

            offsetWaveCloud += 30f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
            wave.SetTimeMove(8f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
            wave.SetTimeMove(16f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
            wave.SetTimeMove(8f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 1);
            wave.SetTimeMove(16f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
            AddNewWave(wave);

            // Launches at 16 + 80 = 96.
            offsetWaveCloud += 35f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            // Both paths get the same Flu tail call with two extra arguments, 0 and 6f, which the
            // other tail calls in this method leave out.
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2, 0, 6f);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2, 0, 6f);
            AddNewWave(wave);


            // From this fifth wave on, paths 2 and 3 are filled as well as 0 and 1. The launch
            // time is 16 + 115 = 131.
            offsetWaveCloud += 35f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            wave.SetTimeMove(8f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            wave.SetTimeMove(8f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);

            wave.SetPathIndex(2); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);

            wave.SetPathIndex(3); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);
            AddNewWave(wave);


            // Launches at 16 + 155 = 171. On paths 2 and 3 the second Cold tail is 3 units long
            // instead of the 4 used for the first.
            offsetWaveCloud += 40f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            wave.SetTimeMove(8f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            wave.SetTimeMove(15f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            wave.SetTimeMove(8f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 6);
            wave.SetTimeMove(15f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            wave.SetPathIndex(2); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);

            wave.SetPathIndex(3); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 4);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);
            AddNewWave(wave);

            // Launches at 16 + 190 = 206. The Angina quads on paths 2 and 3 start 5 seconds after
            // the Cold quads on paths 0 and 1.
            offsetWaveCloud += 35f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 3, 1f);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Cold, 3, 1f);
            wave.SetPathIndex(2); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 3, 1f);
            wave.SetPathIndex(3); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina, 3, 1f);
            AddNewWave(wave);



            // Launches at 16 + 235 = 251.
            offsetWaveCloud += 45f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);
            // SetPathIndex(1) is called again with the same index, so this Angina tail still goes
            // on path 1, now 5 seconds in.
            wave.SetPathIndex(1); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);
            wave.SetPathIndex(2); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);
            wave.SetPathIndex(3); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold, 3);
            wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            AddNewWave(wave);

            // Launches at 16 + 260 = 276. The paths are filled in the order 0, 2, 3, 1, and each
            // group sets its own path index before adding blocks.
            offsetWaveCloud += 25f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(17); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

            // Paths 2 and 3 each get two Angina tails, one of 3 at 5 seconds and one of 2 at 10
            // seconds, with the path index repeated before the second.
            wave.SetPathIndex(2); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);
            wave.SetPathIndex(2); wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

            wave.SetPathIndex(3); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 3);
            wave.SetPathIndex(3); wave.SetTimeMove(10f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina, 2);

            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(17); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            AddNewWave(wave);


            // Launches at 16 + 305 = 321. Paths 0 and 1 carry a DunaWorm between two Cold
            // triangles, while paths 2 and 3 get only Cold triangles starting at 5 seconds.
            offsetWaveCloud += 45f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(2); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(3); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            AddNewWave(wave);


            // Launches at 16 + 330 = 346. The layout is the same as the previous wave, except that
            // SetPathIndex is repeated before each time offset on paths 2 and 3.
            offsetWaveCloud += 25f;
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: false);
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(2); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(2); wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(3); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(3); wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            AddNewWave(wave);


            // Launches at 16 + 370 = 386, the latest launch time set in this method.
            offsetWaveCloud += 40f;
            // Only this twelfth wave passes isMainWave as true; all the earlier waves pass
            // false.
            wave = new WaveData(waveType: 0, waveLaunchTime: timeTotal + offsetWaveCloud, isMainWave: true);
            // Each path gets a third timed block at 15 or 17 seconds beyond the pattern of the two
            // waves before it. Paths 0 and 1 add a second DunaWorm, and paths 2 and 3 add a third
            // Cold triangle.
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(17); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetPathIndex(2); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(15); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(3); wave.SetTimeMove(5f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(17); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetPathIndex(1); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(5); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            wave.SetTimeMove(10); wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold);
            wave.SetTimeMove(17); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
            AddNewWave(wave);

            offsetWaveCloud += 25f;
        }

        /// <summary>
        /// Runs the base sound setup first, then adds this level's ambient loop on top of it.
        /// </summary>
        protected override void SetupSound()
        {
            base.SetupSound();

            // The ambient sound is loaded with the Ambient tag. The null check below covers a
            // failed load, in which case the level runs without this sound and nothing else here
            // is touched.
            SoundEffects.Sound sndFans = sound.Load("SND_Level_5a_Fans", SoundEffects.Sound.Tag.Ambient);
            if (sndFans != null)
            {
                // Looping and play-on-start are both set on the loaded sound, so it starts with
                // the game and keeps repeating.
                sndFans.SetLooping(true);
                sndFans.SetPlayOnGameStart();
            }
        }
    }
}
