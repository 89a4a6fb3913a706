/*
 * Sets up the hard version of the small intestine level through three WaveConfig hooks. SetupLevel
 * fixes the start (one life, 450 oxygen), the next-wave price, building caps, a Nicotine unit
 * setting, a diamond range and three restrictions, one of which carries a 2x game-speed value.
 * SetupWaves builds fourteen waves on a 10-second base, two of them main waves, and the ninth is
 * the first to send units along path 1. That ninth wave gets a hidden indicator and is registered
 * with PathUnhide. SetupHelp then reads PathUnhide's wave ID to trigger a mentor step on that
 * launch, and adds a wait step whose after-step action is PathUnhide's UnhidePath, so the two
 * setup methods are linked through PathUnhide.
 */
namespace Waves
{
	using System;
	
	using Global;
	using Levels;
	using Levels.Level6;
	using NewUnits;
	using Buildings;
	using UnityEngine;
	using UI.Help;
	using UI.AboutLevel;
	
	/// <summary>
	/// Defines the same members as the bladder config plus a SetupHelp override.
	/// </summary>
	public class LevelConfig_6_SmallIntestine_Hard : WaveConfig
	{
		public LevelConfig_6_SmallIntestine_Hard():base()
		{
			
		}
		
		
		protected override void SetupLevel()
		{
			this.SetLevelNameLocalized("Level_6_SmallIntestine");
			
			// The bladder config has no matching call; here the hero panel is placed at the top.
			this.SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			
			// 450 oxygen, under half of the bladder level's 950, again with a single life.
			this.player.Set(
				lives: 1,
				oxygen: 450
				);
			
			// Next-wave price 50, against 75 on the bladder level.
			this.priceForNextWave = 50;
			
			// Because these assignments go through the types, they overwrite whatever caps an
			// earlier level left behind.
			OxygenBuilding.maxLevel = 4;
			BloodElevator.maxLevel = 2;
			ShootingBuilding.maxLevel = 3;
			VitamineBuilding.maxLevel = 2;
			ArtilleryBuilding.maxLevel = 2;
			
			
			// pill config
			Config.Units.Nicotine.hiddenTime = 20;
			recommendedPillForLevel = 21;
			
			// A 20-diamond range, from 150 to 170, each bound 20 above the bladder level's.
			this.SetDiamonds(
				minDiamonds: 150,
				maxDiamonds: 170
				);
			
			// No explicit size here, so the length comes from the three initializers.
			this.SetScore(new int[]{1,1,1});
			
			
			this.AddRestriction(new GameRestriction(
				_type: GameRestriction.Type.WaveTypes,
				_localizationID: "AL_Restriction_WaveType_Hard",
				_restriction: null
				));
			
			this.AddRestriction(new GameRestriction(
				_type: GameRestriction.Type.LifeCount,
				_localizationID: "AL_Restriction_WaveType_LifeCount_1",
				_restriction: null
				));
			
			// Unlike the two restrictions above, which pass null, this one carries its speed value
			// in _restriction.
			this.AddRestriction(new GameRestriction(
				_type: GameRestriction.Type.SpeedOfGame,
				_localizationID: "AL_Restriction_Speed_2x",
				_restriction: GameRestriction.SpeedOfGame.Speed_2x
				));

			this.SetLevelOrientation(LevelOrientation.Top);
		}
		
		
		/// <summary>
		/// Launch times are 10, 35, 60, 85, 115, 150, 190, 220, 255, 295, 325, 365, 415 and 470:
		/// the base plus the offset accumulated before each wave.
		/// </summary>
		protected override void SetupWaves()
		{
			// With the offset at 0, the first wave launches at 10.
			float initTimeForWaves = 10.0f;
			// Never changed, so every wave in this level is created with the same waveType,
			// 0.
			int waveType = 0;
			float currentTimeWayve = 0.0f;
			WaveData data;
			
			{
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				// Waves one to eight use only path 0.
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Angina_Pro, count: 2.0f);
				data.SetTimeMove (4.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				
				this.AddNewWave(data);
				
				
				currentTimeWayve += 25.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (4.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Angina_Pro);
				
				this.AddNewWave(data);
				
				
				currentTimeWayve += 25.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				// Two Plus blocks of Angina_Pro, 6 apart; Plus takes only a unit type.
				data.SetWaveBlockDefensePlus (unitType: UnitTypes.Angina_Pro);
				data.SetTimeMove (6.0f);
				data.SetWaveBlockDefensePlus (unitType: UnitTypes.Angina_Pro);
				
				this.AddNewWave(data);
				
				
				currentTimeWayve += 25.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (3.0f);
				// One takes only a unit type and sits at 3, between TriangleR blocks at 0 and 14.
				data.SetWaveBlockDefenseOne ( unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (14.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (19.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				
				this.AddNewWave(data);
				
				
				currentTimeWayve += 30.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (5.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (9.0f);
				// This Flu tail at 9 is the first unit in the level whose type has no _Pro suffix.
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
				data.SetTimeMove (14.0f);
				data.SetWaveBlockDefenseKoso (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (22.0f);
				data.SetWaveBlockDefenseKoso (unitType: UnitTypes.Cold_Pro);
				
				this.AddNewWave(data);
				
				
				currentTimeWayve += 35.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (5.0f);
				data.SetWaveBlockDefensePlus (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (10.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Angina_Pro);
				data.SetTimeMove (15.0f);
				data.SetWaveBlockDefensePlus (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (25.0f);
				data.SetWaveBlockDefensePlus (unitType: UnitTypes.Angina_Pro);
				
				
				this.AddNewWave(data);

				
				currentTimeWayve += 40.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				// CikCak gets an amount of 12 by name here, where the bladder level passes 1
				// positionally.
				data.SetWaveBlockDefenseCikCak (unitType: UnitTypes.Angina_Pro, amount: 12f);
				data.SetTimeMove (20.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Rabies_Mini, count: 3.0f);
				
				this.AddNewWave(data);

				
				currentTimeWayve += 30.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (5.0f);
				data.SetWaveBlockDefensePlus (unitType: UnitTypes.Cold_Pro);
				data.SetTimeMove (10.0f);
				data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Angina_Pro);
				data.SetTimeMove (20.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Rabies_Mini, count: 3.0f);
				
				this.AddNewWave(data);
				
				
				currentTimeWayve += 35.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseQuad ( unitType: UnitTypes.Angina_Pro, count: 6.0f);
				data.SetTimeMove (10.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Angina_Pro, count: 8.0f);
				
				// First use of path 1; its Spider blocks start at time move 10, while path 0
				// starts at 0.
				data.SetPathIndex (1);  // second Path
				data.SetTimeMove (10.0f);
				data.SetWaveBlockDefenseSpider (UnitTypes.Cold_Pro);
				data.SetTimeMove (15.0f);
				data.SetWaveBlockDefenseSpider (UnitTypes.Cold_Pro);
				data.SetTimeMove (20.0f);
				data.SetWaveBlockDefenseSpider (UnitTypes.Cold_Pro);
				// The status is set before AddNewWave, so the wave already carries the hidden
				// indicator when it is added; this same object is then passed to PathUnhide.
				data.SetStatus (WaveData.Status.IndicatorHidden);
				this.AddNewWave(data);
				
				// add for next showing path
				PathUnhide.SetLaunchingWave(data);
				
				
				currentTimeWayve += 40.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				// Both paths open with a CikCakUltra of amount 16 at time move 0.
				data.SetWaveBlockDefenseCikCakUltra ( unitType: UnitTypes.Angina_Pro, amount: 16.0f);
				data.SetTimeMove (20.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Rabies_Mini, count: 3.0f);
				
				data.SetPathIndex (1);  // second Path
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseCikCakUltra ( unitType: UnitTypes.Angina_Pro, amount: 16.0f);
				
				this.AddNewWave(data);
				
				
				// Eleventh wave, at 325, is the first of the two main waves.
				currentTimeWayve += 30.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: true
					);
				
				// boss
				
				data.SetPathIndex(0);
				data.SetTimeMove(0.0f);
				data.SetWaveBlockDefenseHa (UnitTypes.Cold_Pro);
				data.SetTimeMove(8.0f);
				data.SetWaveBlockDefensePlus ( UnitTypes.Cold_Pro);
				data.SetTimeMove(14.0f);
				data.SetWaveBlockDefenseQuad ( UnitTypes.Angina_Pro, 2.0f );
				data.SetTimeMove(17.0f);
				data.SetWaveBlockDefenseTail (UnitTypes.Nicotine, 4f);
				data.SetTimeMove(24f);
				data.SetWaveBlockDefenseTail (UnitTypes.Rabies_Mini, 4f);
				
				// Path 1 starts at 5 here, with DunaWorm and Flu tails around a Spider of
				// Cold_Pro.
				data.SetPathIndex(1);
				data.SetTimeMove(5f);
				data.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2f);
				data.SetTimeMove(10f);
				data.SetWaveBlockDefenseSpider (UnitTypes.Cold_Pro);
				data.SetTimeMove(20f);
				data.SetWaveBlockDefenseTail (UnitTypes.Flu, 2f);
				
				this.AddNewWave(data);
				
				
				// Twelfth wave at 365.
				currentTimeWayve += 40.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 4.0f);
				data.SetTimeMove (8f);
				data.SetWaveBlockDefenseSpiderPlus ( UnitTypes.Cold_Pro);
				data.SetTimeMove (14f);
				data.SetWaveBlockDefensePlus (UnitTypes.Nicotine);
				data.SetTimeMove (20f);
				data.SetWaveBlockDefenseSpiderPlus ( UnitTypes.Cold_Pro);
				
				data.SetPathIndex (1);  // second Path
				
				data.SetTimeMove (5.0f);
				data.SetWaveBlockDefenseTail (UnitTypes.Flu, 3f);
				data.SetTimeMove (10f);
				data.SetWaveBlockDefenseTail (UnitTypes.Cold_Pro, 6f);
				data.SetTimeMove (20f);
				data.SetWaveBlockDefenseTail (UnitTypes.DunaWorm, 2f);
				
				this.AddNewWave(data);
				
				
				// Thirteenth wave at 415, the first to use TeR blocks, which take only a unit
				// type.
				currentTimeWayve += 50.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: false
					);
				
				data.SetPathIndex (0);  // first Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 4.0f);
				data.SetTimeMove (10f);
				data.SetWaveBlockDefenseSpiderPlus ( UnitTypes.Cold_Pro);
				data.SetTimeMove (16f);
				data.SetWaveBlockDefenseHa ( UnitTypes.Cold_Pro);

				data.SetTimeMove (22f);
				data.SetWaveBlockDefenseTeR (UnitTypes.Flu);
				data.SetTimeMove (26f);
				data.SetWaveBlockDefenseTeR (UnitTypes.Rabies_Mini);
				
				data.SetPathIndex (1);  // second Path
				
				data.SetTimeMove (0.0f);
				data.SetWaveBlockDefenseSpiderPlus ( UnitTypes.Cold_Pro);
				data.SetTimeMove (8f);
				data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Angina_Pro, count: 4.0f);

				data.SetTimeMove (20f);
				data.SetWaveBlockDefenseTeR (UnitTypes.Flu);
				
				this.AddNewWave(data);
				
				
				// Last wave, at 470, is the second main wave; path 1 runs to time move 54, the
				// latest block time in this level.
				currentTimeWayve += 55.0f;
				data = new WaveData (
					waveType: waveType,
					waveLaunchTime: (initTimeForWaves + currentTimeWayve),
					isMainWave: true
					);
				
				// boss
				
				data.SetPathIndex(0);
				
				data.SetTimeMove(0f);
				data.SetWaveBlockDefenseQuad2 (unitType: UnitTypes.Flu, count: 2f);
				data.SetTimeMove(6f);
				data.SetWaveBlockDefenseQuad2 (unitType: UnitTypes.DunaWorm, count: 3f);
				data.SetTimeMove(9f);
				data.SetWaveBlockDefenseTail (UnitTypes.Rabies_Mini, 4f);
				
				data.SetTimeMove(13f);
				data.SetWaveBlockDefenseSpiderPlus (UnitTypes.Cold_Pro);
				data.SetTimeMove(16f);
				// AlcoholA appears only here, and AlcoholB only in the last block of path 1.
				data.SetWaveBlockDefenseSpider (UnitTypes.AlcoholA);
				
				data.SetTimeMove(23f);
				data.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
				data.SetTimeMove(28f);
				data.SetWaveBlockDefenseSpider (UnitTypes.Angina_Pro);
				data.SetTimeMove(34f);
				data.SetWaveBlockDefenseTeR (UnitTypes.Nicotine);
				
				data.SetTimeMove(38f);
				data.SetWaveBlockDefenseQuad2 (unitType: UnitTypes.Flu, count: 4f);
				data.SetTimeMove(42f);
				data.SetWaveBlockDefenseQuad2 (unitType: UnitTypes.Rabies_Mini, count: 2f);
				
				data.SetPathIndex(1);
				data.SetTimeMove(0f);
				data.SetWaveBlockDefenseQuad2 (unitType: UnitTypes.Flu, count: 1f);
				data.SetTimeMove(6f);
				data.SetWaveBlockDefenseQuad2 (unitType: UnitTypes.DunaWorm, count: 1f);
				data.SetTimeMove(14f);
				data.SetWaveBlockDefenseTail (UnitTypes.Rabies_Mini, 2f);
				
				data.SetTimeMove(26f);
				data.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
				data.SetTimeMove(48f);
				data.SetWaveBlockDefensePlus (UnitTypes.Cold_Pro);
				data.SetTimeMove(54f);
				data.SetWaveBlockDefenseTail (UnitTypes.AlcoholB, 8f);
				
				this.AddNewWave(data);
				
				currentTimeWayve += 65.0f;
			}
		}
		
		/// <summary>
		/// Runs the base setup first, then adds two steps to helpController, one after the other.
		/// </summary>
		protected override void SetupHelp ()
		{
			base.SetupHelp ();
			
			HelpStep step = null;	
			
			// _requiredData reads PathUnhide.launchingWaveID at this point. SetupWaves must already
			// have called SetLaunchingWave, or the step will not be tied to the ninth wave.
			step = new HelpStep(
				_type: HelpType.GameAssistant,
				_contentID: "HP_Mentor_Level4_CreatedNewPath",
				_eventType: HelpEvent.OnWaveLaunchStarted,
				_name: "HP_6_CreatedNewPath",
				_requiredData: PathUnhide.launchingWaveID
				);
			
			// The assistant is hidden once this step passes.
			step.HideAssistantAfterPass(_hide: true);
			helpController.AddStep(step);
			
			// A step with no content, started on OnGameAssistantStepPassed and added right after
			// the assistant step.
			step = new HelpStep(
				_type: HelpType.WaitForNextStep,
				_contentID: null,
				_eventType: HelpEvent.OnGameAssistantStepPassed,
				_name: "HP_6_WaitForPathUnhide",
				_requiredData: null
				);
			
			// GetInstance() is called now, while help is set up, and the UnhidePath delegate stays
			// bound to the instance it returned; it runs as this step's after-step action.
			step.SetActionAfterStep(	PathUnhide.GetInstance().UnhidePath	);
			helpController.AddStep(step);
		}

	}
}
