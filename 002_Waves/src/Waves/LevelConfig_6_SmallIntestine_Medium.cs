/*
 * Sets up the medium small-intestine level for the WaveConfig base class. SetupLevel writes player
 * values, building caps, rewards and restriction texts. SetupWaves builds thirteen WaveData
 * objects and registers each one with AddNewWave. SetupHelp adds two help steps. Inside each wave,
 * lines run in groups opened by SetPathIndex, with a SetTimeMove before every block call, and the
 * time values rise within every path group. Wave 7 ties the methods together: it is the first wave
 * with blocks on path 1, it is handed to Levels.Level6.PathUnhide, and the help steps use that
 * class's launchingWaveID and UnhidePath.
 */
using UnityEngine;
using UI.AboutLevel;
using UI.Help;

namespace Waves
{
	/// <summary>
	/// Has no fields of its own. Every setting is written from the three override methods, through
	/// inherited members or through shared types, and the constructor only forwards to
	/// WaveConfig's.
	/// </summary>
	public class LevelConfig_6_SmallIntestine_Medium : WaveConfig
	{
		//------------------------------------------------------------------------------------------
		public LevelConfig_6_SmallIntestine_Medium () : base()
		{

		}

		//------------------------------------------------------------------------------------------
		protected override void SetupLevel()
		{
			// Passed as a localization key rather than as text to show.
			SetLevelNameLocalized("Level_6_SmallIntestine");
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			
			// Both level configs in this document pass 5 as the first argument here and add the
			// LifeCount_5 restriction text below. This level passes 850 as the second argument
			// where the appendix level passes 800.
			player.Set(5, 850);
			
			priceForNextWave = 50;
			
			// These caps are written through type names, so they are shared state rather than part
			// of this config. LevelConfig_7_Appendix_Medium writes the same five caps with its own
			// values (OxygenBuilding 5 instead of 4), so the value in force is the one from
			// whichever SetupLevel ran last.
			Buildings.OxygenBuilding.maxLevel = 4;
			Buildings.BloodElevator.maxLevel = 2;
			Buildings.ShootingBuilding.maxLevel = 3;
			Buildings.VitamineBuilding.maxLevel = 2;
			Buildings.ArtilleryBuilding.maxLevel = 2;

			// This is also shared state written through a type path, and the appendix level sets
			// it to 14. Nicotine units appear in this level only once, as a TeR block on path 0 in
			// wave 13.
			Global.Config.Units.Nicotine.hiddenTime = 20f;

            recommendedPillForLevel = 19;

			SetDiamonds(150, 170);
			SetScore(5, 3, 1);

			// Each restriction carries only a type and a text key. The appendix level adds these
			// same two plus a NoOxygenBuilding one.
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, 
                                               "AL_Restriction_WaveType_Medium"));
			AddRestriction(new GameRestriction(GameRestriction.Type.LifeCount, 
                                               "AL_Restriction_WaveType_LifeCount_5"));

			SetLevelOrientation(LevelOrientation.Top);
		}

		//------------------------------------------------------------------------------------------
		protected override void SetupWaves()
		{
			// The waves are timed from a running total. Each wave gets delay + firstWaveDelay,
			// and delay only grows, so changing one step shifts every later wave. Waves 1 to 13
			// get 10, 35, 60, 85, 115, 155, 185, 220, 260, 290, 320, 355 and 410.
			float firstWaveDelay	= 10f;  
			// waveType is never changed and is passed as 0 to every WaveData in this level.
			int waveType				= 0;
			float delay				= 0f;

			//-- 1 wave
			WaveData wave1 = new WaveData(waveType, delay+firstWaveDelay);
			// Waves 1 to 6 open only path 0.
			wave1.SetPathIndex(0);
			wave1.SetTimeMove(0f);
			wave1.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
			wave1.SetTimeMove(4f);
			wave1.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			AddNewWave(wave1);
			
			
			//-- 2 wave
			delay += 25;
			WaveData wave2 = new WaveData(waveType, delay+firstWaveDelay);
			wave2.SetPathIndex(0);
			wave2.SetTimeMove(0f);
			// Wave 2 repeats one identical Cold_Pro tail block three times, at time values 0, 6
			// and 11.
			wave2.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);
			wave2.SetTimeMove(6f);
			wave2.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);
			wave2.SetTimeMove(11f);
			wave2.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);
			
			AddNewWave(wave2);
			
			//-- 3 wave
			delay += 25;
			WaveData wave3 = new WaveData(waveType, delay+firstWaveDelay);
			wave3.SetPathIndex(0);
			wave3.SetTimeMove(0f);
			// Wave 3 is the first to bring Angina_Pro; waves 1 and 2 use only Cold_Pro.
			wave3.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina_Pro);
			wave3.SetTimeMove(6f);
			wave3.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina_Pro);

			AddNewWave(wave3);

			//-- 4 wave
			delay += 25;
			WaveData wave4 = new WaveData(waveType, delay+firstWaveDelay);
			wave4.SetPathIndex(0);
			wave4.SetTimeMove(0f);
			wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave4.SetTimeMove(3f);
			wave4.SetWaveBlockDefenseOne(NewUnits.UnitTypes.Cold_Pro);
			wave4.SetTimeMove(14f);
			wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave4.SetTimeMove(19f);
			wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			AddNewWave(wave4);
			
			//-- 5 wave
			delay += 30;
			WaveData wave5 = new WaveData(waveType, delay+firstWaveDelay);
			wave5.SetPathIndex(0);
			wave5.SetTimeMove(0f);
			wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave5.SetTimeMove(5f);
			wave5.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave5.SetTimeMove(10f);
			wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave5.SetTimeMove(15f);
			wave5.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave5.SetTimeMove(25f);
			// This is the only Angina_Pro block in wave 5. It comes last, after a gap of 10 where
			// the earlier blocks are 5 apart.
			wave5.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Angina_Pro);
			
			AddNewWave(wave5);
			
			//-- 6 wave
			delay += 40;
			WaveData wave6 = new WaveData(waveType, delay+firstWaveDelay);
			wave6.SetPathIndex(0);
			wave6.SetTimeMove(0f);
			wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave6.SetTimeMove(5f);
			wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave6.SetTimeMove(10f);
			wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave6.SetTimeMove(15f);
			wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave6.SetTimeMove(18f);
			// Flu first appears here, at time value 18, three after the last TriangleR block.
			wave6.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			
			AddNewWave(wave6);

			//-- 7 wave
			delay += 30;
			WaveData wave7 = new WaveData(waveType, delay+firstWaveDelay);
			// Wave 7 is the first wave to open path 1. Its path-1 group repeats the path-0 group
			// block for block (TriangleR, Plus, TriangleR, then a Rabies_Mini tail) at the same
			// time values 0, 5, 10 and 20.
			wave7.SetPathIndex(0);
			wave7.SetTimeMove(0f);
			wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave7.SetTimeMove(5f);
			wave7.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave7.SetTimeMove(10f);
			wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave7.SetTimeMove(20f);	
			wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 3f);
				
			wave7.SetPathIndex(1);
			wave7.SetTimeMove(0f);
			wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave7.SetTimeMove(5f);
			wave7.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave7.SetTimeMove(10f);
			wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave7.SetTimeMove(20f);	
			wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 3f);
			// Wave 7 is the only wave in this level given a status.
			wave7.SetStatus(WaveData.Status.IndicatorHidden);
			
			AddNewWave(wave7);
			// SetupHelp reads PathUnhide.launchingWaveID for its first step, and this is the only
			// call in the file that gives PathUnhide a wave, so the two must be changed together.
			Levels.Level6.PathUnhide.SetLaunchingWave(wave7);
			
			//-- 8 wave
			delay += 35;
			WaveData wave8 = new WaveData(waveType, delay+firstWaveDelay);
			wave8.SetPathIndex(0);
			wave8.SetTimeMove(0f);
			wave8.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 6f);
			wave8.SetTimeMove(10f);
			wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 8f);
			// The path-1 group sets its own time value of 10 rather than relying on the one just
			// set for path 0.
			wave8.SetPathIndex(1);
			wave8.SetTimeMove(10f);
			wave8.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);
			wave8.SetTimeMove(15f);
			wave8.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);
			wave8.SetTimeMove(20f);
			wave8.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.Cold_Pro);
			
			AddNewWave(wave8);

			//-- 9 wave
			delay += 40;
			// Wave 9 is the only wave in this level built with true as the third constructor
			// argument.
			WaveData wave9 = new WaveData(waveType, delay+firstWaveDelay, true);
			wave9.SetPathIndex(0);
			wave9.SetTimeMove(0f);
			wave9.SetWaveBlockDefenseQuad(NewUnits.UnitTypes.Angina_Pro, 3f);
			wave9.SetTimeMove(12f);
			wave9.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold_Pro);
			wave9.SetPathIndex(1);
			wave9.SetTimeMove(3f);
			wave9.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave9.SetTimeMove(10f);
			wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f);
			
			AddNewWave(wave9);

			//-- 10 wave
			delay += 30;
			WaveData wave10 = new WaveData(waveType, delay+firstWaveDelay);
			wave10.SetPathIndex(0);
			wave10.SetTimeMove(0f);
			// Both paths open wave 10 with the same CikCakUltra Angina_Pro block at time value 0.
			// Only path 0 adds a Rabies_Mini tail, at 20.
			wave10.SetWaveBlockDefenseCikCakUltra(NewUnits.UnitTypes.Angina_Pro, 16f);
			wave10.SetTimeMove(20f);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 3f);
			
			wave10.SetPathIndex(1);
			wave10.SetTimeMove(0f);
			wave10.SetWaveBlockDefenseCikCakUltra(NewUnits.UnitTypes.Angina_Pro, 16f);
			
			AddNewWave(wave10);
			
			//-- 11 wave
			delay += 30;
			WaveData wave11 = new WaveData(waveType, delay+firstWaveDelay);
			wave11.SetPathIndex(0);
			wave11.SetTimeMove(0f);
			// DunaWorm first appears in wave 11, on both paths.
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 4f);
			wave11.SetTimeMove(8f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 4f);
			wave11.SetTimeMove(22f);
			wave11.SetWaveBlockDefenseSpiderPlus(NewUnits.UnitTypes.Cold_Pro);

			wave11.SetPathIndex(1);
			wave11.SetTimeMove(5f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 3f);
			wave11.SetTimeMove(10f);
			wave11.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave11.SetTimeMove(15f);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f);
			
			AddNewWave(wave11);
			
			//-- 12 wave
			delay += 35;
			WaveData wave12 = new WaveData(waveType, delay+firstWaveDelay);
			wave12.SetPathIndex(0);
			wave12.SetTimeMove(0f);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 4f);
			wave12.SetTimeMove(10f);
			wave12.SetWaveBlockDefenseSpiderPlus(NewUnits.UnitTypes.Cold_Pro);
			wave12.SetTimeMove(16f);
			wave12.SetWaveBlockDefenseHa(NewUnits.UnitTypes.Cold_Pro);
			wave12.SetTimeMove(22f);
			// Wave 12 places two Rabies_Mini TeR blocks on each path, four in total.
			wave12.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Rabies_Mini);
			wave12.SetTimeMove(26f);
			wave12.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Rabies_Mini);
			
			wave12.SetPathIndex(1);
			wave12.SetTimeMove(0f);
			wave12.SetWaveBlockDefenseSpiderPlus(NewUnits.UnitTypes.Cold_Pro);
			wave12.SetTimeMove(20f);
			wave12.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Rabies_Mini);
			wave12.SetTimeMove(25f);
			wave12.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Rabies_Mini);
			
			AddNewWave(wave12);
			
			//-- 13 wave
			delay += 55;
			// Wave 13 follows the largest step in the level, 55. Its path-1 group runs to a time
			// value of 75, the highest in this level.
			WaveData wave13 = new WaveData(waveType, delay+firstWaveDelay);
			wave13.SetPathIndex(0);
			wave13.SetTimeMove(0f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave13.SetTimeMove(6f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 2f);
			wave13.SetTimeMove(9f);
			wave13.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 3f);
			wave13.SetTimeMove(16f);
			wave13.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(23f);
			wave13.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(28f);
			wave13.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 3f);
			wave13.SetTimeMove(33f);
			wave13.SetWaveBlockDefenseTeR(NewUnits.UnitTypes.Nicotine);
			wave13.SetTimeMove(38f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 2f);
			wave13.SetTimeMove(42f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rabies_Mini, 2f);
			
			wave13.SetPathIndex(1);
			// Path 1's values begin at 25, below the 42 that closes path 0, so the values do not
			// form one rising sequence across the wave.
			wave13.SetTimeMove(25f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave13.SetTimeMove(31f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.DunaWorm, 2f);
			wave13.SetTimeMove(39f);
			wave13.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rabies_Mini, 3f);
			wave13.SetTimeMove(51f);
			wave13.SetWaveBlockDefensePlus(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(75f);
			wave13.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Rabies_Mini, 2f);
			
			AddNewWave(wave13);
			
			// ------------------------------------------------------------------
			delay += 65;	
		}

		//------------------------------------------------------------------------------------------
		protected override void SetupHelp()
		{
			// Runs the base steps first, so the two steps added here come after anything
			// WaveConfig registers.
			base.SetupHelp();
			
			HelpStep step = null;
			
			// A GameAssistant step triggered by OnWaveLaunchStarted and tied to launchingWaveID,
			// the field of the class that SetupWaves handed wave 7 to. It pairs a mentor key
			// containing Level4 with an HP_6 step key.
			step = new HelpStep(UI.Help.HelpType.GameAssistant, 
                                "HP_Mentor_Level4_CreatedNewPath", 
                                UI.Help.HelpEvent.OnWaveLaunchStarted, "HP_6_CreatedNewPath", 
                                Levels.Level6.PathUnhide.launchingWaveID);
			step.HideAssistantAfterPass(true);
			helpController.AddStep(step);
			
			// Added second because its trigger, OnGameAssistantStepPassed, follows the
			// GameAssistant step above. It has no text key and no wave ID.
			step = new HelpStep(UI.Help.HelpType.WaitForNextStep, null, 
                                UI.Help.HelpEvent.OnGameAssistantStepPassed, 
                                "HP_6_WaitForPathUnhide", null);
			// The method group is bound to the instance GetInstance returns now, during SetupHelp.
			// The action therefore calls UnhidePath on that instance even if GetInstance would
			// later return another.
			step.SetActionAfterStep(Levels.Level6.PathUnhide.GetInstance().UnhidePath);
			helpController.AddStep(step);
		}
	}//end of class LevelConfig_6_SmallIntestine_Medium
}//end of namespace Waves
