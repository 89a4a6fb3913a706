/*
 * Configures level 1 through three overrides of WaveConfig. SetupLevel sets tight building caps
 * and starting values, and SetupWaves queues six waves of Angina and Cold units whose contents are
 * filled in by lambdas. SetupHelp builds an ordered chain of help steps, each started by a help
 * event. That chain hides the speed-multiplier control when the HUD loads, shows it again after a
 * later step, and charges bonus 0 before the bomb-use steps.
 */
using System;
using UnityEngine;

using NewUnits;

namespace Waves
{
	public class LevelConfig_1_Mouth : WaveConfig
	{	
		public LevelConfig_1_Mouth() : base()
		{
		}

		/// <summary>
		/// Compared with level 16, the caps here are much lower: 1 and 0 for the first three
		/// building types and -1 for the last two.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_1_Mouth");
			// Only this level in the document sets the hero panel orientation, using the value
			// Top.
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			Buildings.OxygenBuilding.maxLevel = 1;  
			Buildings.BloodElevator.maxLevel = 0;
			Buildings.ShootingBuilding.maxLevel = 0;  
			Buildings.VitamineBuilding.maxLevel = -1;
			Buildings.ArtilleryBuilding.maxLevel = -1;

			player.Set(20, 100);
			// SetScore takes three integers; this is the only level in the document that calls it.
			SetScore (15, 1, 1);

			priceForNextWave = 25;
			SetDiamonds (50, 60);

			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
		}

		#region Method overloads

		/// <summary>
		/// Uses the AddWave overload that takes a lambda to fill each WaveData. Wave times are
		/// timeFor1Wave plus a growing offset: 26, 41, 58, 81, 97 and 121.
		/// </summary>
		protected override void SetupWaves()
		{
			int waveType = 0;
			float timeFor1Wave = 16f;

			//1 wave
			AddWave(new WaveData(waveType, timeFor1Wave + 10, 
				(WaveData _waveData) =>
				{ 
					// Each UnitData takes a unit type, a float and an int. In this file the int is
					// only ever 0, 1 or 2, and the float ranges from 0 to 9.
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 1));
				
				}, false));
	
			//2 wave
			AddWave(new WaveData(waveType, timeFor1Wave + 25, 
			(WaveData _waveData) =>
				{ 
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 4f, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 3f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 4f, 1));
				
				}, false));

			//3 wave
			AddWave(new WaveData(waveType, timeFor1Wave + 42, 
			(WaveData _waveData) =>
				{ 
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 4f, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 3f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 4f, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 5f, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 5f, 1));
				
				}, false));

			//4 wave
			AddWave(new WaveData(waveType, timeFor1Wave + 65, 
			(WaveData _waveData) =>
				{ 
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 4f, 2));
					// Wave 4 is the first wave to include Cold units, which are mixed into the
					// second and third groups.
					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 4f, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6f, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6f, 1));
				
				}, false));

			//5 wave
			AddWave(new WaveData(waveType, timeFor1Wave + 81, 
			(WaveData _waveData) =>
				{ 
					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
				
				}, false));

			//6 wave
			AddWave(new WaveData(waveType, timeFor1Wave + 105, 
			(WaveData _waveData) =>
				{ 
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 3f, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 3f, 1));

					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6f, 2));
					_waveData.AddUnit(new UnitData(UnitTypes.Angina, 5f, 0));
					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6f, 1));
					// The last wave has nine units and is the only one built with true as its
					// final argument.
					_waveData.AddUnit(new UnitData(UnitTypes.Cold, 9f, 0));
				
				}, true));
		}

		/// <summary>
		/// Calls base.SetupHelp first, then appends steps to helpController. The steps are added in
		/// the order a player should meet them, and each step names the HelpEvent that starts it.
		/// </summary>
		protected override void SetupHelp()
		{
			base.SetupHelp();

			UI.Help.HelpStep step;

			// When the HUD loads, the speed multiplier is turned off. It stays off until the step
			// added below re-enables it.
			helpController.OnHUDLoaded += () =>
			{
				MonoSingleton<HUD.SpeedMultiplier>.GetInstance().SetActive(false);
			};

			// The welcome step has a zero delay and starts on OnHelpStart, which makes it the
			// entry point of the chain.
			step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level1_Welcome",UI.Help.HelpEvent.OnHelpStart, "HP_1_Welcome");
			step.SetDelay(0f);
			helpController.AddStep(step);

			step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level1_BuildBuildings",UI.Help.HelpEvent.OnGameAssistantStepPassed, "HP_1_BuildBuildings");
			step.HideAssistantAfterPass(true);
			helpController.AddStep(step);

			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.Step, "HP_ClickPlaceArrow", UI.Help.HelpEvent.OnGameAssistantStepPassed, "HP_1_ClickPlace"));

			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.Step, "HP_BuyBuildingArrow", UI.Help.HelpEvent.OnShownControls, "HP_1_BuyBuilding"));

			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.Step, "HP_WaveIndicatorArrow", UI.Help.HelpEvent.OnBoughtBuilding, "HP_1_WaveIndicator"));

			// A WaitForNextStep entry with no text key; it only waits for OnClickedWaveIndicator
			// before the chain moves on.
			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.WaitForNextStep, null, UI.Help.HelpEvent.OnClickedWaveIndicator));

			// This step starts 10 seconds after a wave launch begins. Its after-step action turns
			// the speed multiplier back on so the next two steps can point at it and wait for a
			// click.
			step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level1_SpeedMultiplier", UI.Help.HelpEvent.OnWaveLaunchStarted, "HP_1_AboutSpeedMultiplier");
			step.SetDelay(10f);
			step.SetActionAfterStep(() =>
			{
				MonoSingleton<HUD.SpeedMultiplier>.GetInstance().SetActive(true);
			});
			helpController.AddStep(step);

			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.Step, "HP_ClickSpeedMultiplier", UI.Help.HelpEvent.OnGameAssistantStepPassed, "HP_1_ClickSpeedMultiplier"));

			// Repeats the key HP_1_ClickSpeedMultiplier from the step before and passes an extra
			// 1f argument.
			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.WaitForNextStep, null, UI.Help.HelpEvent.OnClickedSpeedMultiplier, "HP_1_ClickSpeedMultiplier", 1f));

			// This step is started by OnWaitForNextStep after a 5-second delay. Once it passes,
			// bonus 0 is both activated and charged, so the bomb can be used in the following
			// steps.
			step = new UI.Help.HelpStep(UI.Help.HelpType.GameAssistant, "HP_Mentor_Level1_UseBonusBomb", UI.Help.HelpEvent.OnWaitForNextStep, "HP_1_UseBombBonus");
			step.HideAssistantAfterPass(true);
			step.SetDelay(5f);
			step.SetActionAfterStep(() =>
				{
					Bonuses.BonusController.GetInstance().SetBonusActive(0, true).SetCharged();
				});
			helpController.AddStep(step);

			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.Step, "HP_ClickBombBonus", UI.Help.HelpEvent.OnGameAssistantStepPassed, "HP_1_ClickBombBonus"));

			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.Step, "HP_SetBombPosition", UI.Help.HelpEvent.OnClickedBombBonus, "HP_1_ClickBombBonus"));

			// The chain ends by waiting for the bomb to be placed; no step is added after it.
			helpController.AddStep(new UI.Help.HelpStep(UI.Help.HelpType.WaitForNextStep, null, UI.Help.HelpEvent.OnSetBombOnPosition, "HP_1_SetBomt"));
		}

		#endregion
	}
}
