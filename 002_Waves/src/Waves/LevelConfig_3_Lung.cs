/*
 * Sets up one level in three overrides. SetupLevel writes static building caps, the player's start
 * values, wave price, diamonds, a restriction and orientation. SetupWaves registers eighteen timed
 * waves, each filled later by a delegate that adds units. SetupHelp appends an event-driven chain
 * of tutorial steps after the base ones. Two pieces of state link the code: the static
 * UIShop.oxygenHelpSeen flag, which a help step sets and SetupLevel reads, and the local timeMove,
 * which many wave delegates share.
 */
using NewUnits;
using UI;
using UI.AboutLevel;
using UI.Help;
using UnityEngine;

namespace Waves
{
	/// <summary>
	/// Declares no fields of its own. Beyond base-class members, it writes the static Buildings
	/// caps, UIShop.oxygenHelpSeen and the BonusController singleton.
	/// </summary>
	public class LevelConfig_3_Lung : WaveConfig
	{
		public LevelConfig_3_Lung()
		{
		}
		

		/// <summary>
		/// Writes level-wide settings through base-class helpers and static fields. The only branch
		/// reads UIShop.oxygenHelpSeen, which SetupHelp's oxygen step sets, so the result depends
		/// on whether that action has fired before this method runs.
		/// </summary>
		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_3_Lung");

			// These caps are static fields, so the values stay on Buildings after this method
			// returns. Three buildings get positive caps of 3, 1 and 1, while VitamineBuilding and
			// ArtilleryBuilding are both given -1.
			Buildings.OxygenBuilding.maxLevel = 3;
			Buildings.BloodElevator.maxLevel = 1;
			Buildings.ShootingBuilding.maxLevel = 1;
			Buildings.VitamineBuilding.maxLevel = -1;
			Buildings.ArtilleryBuilding.maxLevel = -1;
			
			// Set is always called with 20, 50 first; when the flag is set, a second call with 20,
			// 400 follows and is the last one made.
			player.Set(20, 50);
			if(UIShop.oxygenHelpSeen)
				player.Set(20, 400);
			
			priceForNextWave = 30;
			
			SetDiamonds(70, 80);
			
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));

			SetLevelOrientation(LevelOrientation.Bottom);
		}
		
		/// <summary>
		/// Every start time is startTime plus an offset, so with startTime at 20 the first wave is
		/// at 30 and the last at 535; changing startTime shifts all waves while keeping their
		/// spacing. Each delegate gets its own WaveData and adds UnitData whose second argument is
		/// the time offset built by the loops below, and whose third is always 0, 1 or 2 in this
		/// method.
		/// </summary>
		protected override void SetupWaves()
		{
			float startTime = 20f;
			// Every delegate that uses timeMove captures this one variable, so they all share it.
			// Each of them sets it to zero first, since otherwise it would start from whatever
			// value the last delegate to run left behind.
			float timeMove = 0f;
			// All eighteen waves pass this same value, 0.
			int waveType = 0;

			// Wave at 30: three Angina at times 0 and 1, then three Cold at the later times 2 and
			// 3.
			AddWave(new WaveData(waveType, startTime + 10,  delegate( WaveData _waveData) 
			                             	{
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 2));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, 1, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, 0, 1));
			                             		
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 2));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 1));
			                             	}));
			// Wave at 55: two groups of three Cold, then a single Cold at time 6.
			AddWave(new WaveData(waveType, startTime + 35,  delegate( WaveData _waveData) {
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 1));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6, 0));
			                             }));
			// Wave at 80: three Cold at times 0, 1 and 2, a Flu at 4, then three more Cold at 7
			// and 8.
			AddWave(new WaveData(waveType, startTime + 60,  delegate( WaveData _waveData) {
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 4, 0));
									
	                                   _waveData.AddUnit(new UnitData(UnitTypes.Cold, 8, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 7, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 8, 1));
			                             }));
			AddWave(new WaveData(waveType, startTime + 80,  delegate( WaveData _waveData) {
			                             	timeMove = 0f;
			                             	
			                             	// timeMove grows by 0.5 after each pass and is added
			                             	// to i, so the unit time is 1.5 * i. Passes 0 to 7
			                             	// give 0, 1.5, 3 … 10.5, each adding two Angina (third
			                             	// argument 1 and 2), sixteen in all.
			                             	for(float i = 0; i < 8; i++) 
			                             	{
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, timeMove + i, 1));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, timeMove + i, 2));
			                             		timeMove += 0.5f;
			                             	}
			                             }));
			AddWave(new WaveData(waveType, startTime + 115,  delegate( WaveData _waveData) {
			                             	timeMove = 0f;
			                             	
			                             	// The body runs only for i = 0, so both Flu get time
			                             	// 0. The i % 3 test is true on that pass, which leaves
			                             	// timeMove at 12 when the delegate ends.
			                             	for(float i = 0; i < 1; i++) 
			                             	{
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove + i, 1));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove + i, 2));
			                             		if(i % 3 == 0)
			                             			timeMove += 12f;
			                             	}
			                             }));
			// Wave at 170 holds a single Flu at time 0.
			AddWave(new WaveData(waveType, startTime + 150f, delegate(WaveData _waveData){
				timeMove = 0f;
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove, 0));
			                             }));
			AddWave(new WaveData(waveType, startTime + 180f, delegate(WaveData _waveData){
				timeMove = 0f;
				
				// Two Cold at 0 and 1, then, after a gap, two Nicotine at 5 and 6.
				_waveData.AddUnit(new UnitData(UnitTypes.Cold, timeMove, 0));
				_waveData.AddUnit(new UnitData(UnitTypes.Cold, timeMove + 1, 0));
				_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, timeMove + 5, 0));
				_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, timeMove + 6, 0));
			}));
			AddWave(new WaveData(waveType, startTime + 210,  delegate( WaveData _waveData) {
			                             	timeMove = 0f;
			                             	
			                             	// Runs once, so this adds just the two Flu at time 0.
			                             	for(float i = 0; i < 1; i++) 
			                             	{
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove + i, 1));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove + i, 0));
			                             		timeMove = timeMove      ;
			                             	}
			                             	
			                             	// Setting timeMove to 4 starts the next group there.
			                             	// The loop's i values 0 and 1 then give Cold at 4 and
			                             	// 5 on each of the three third-argument values, six in
			                             	// all.
			                             	timeMove = 4;
			                             	
			                             	for(float i = 0; i < 2; i++) 
			                             	{
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, timeMove + i, 1));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, timeMove + i, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, timeMove + i, 2));
			                             		timeMove = timeMove      ;
			                             	}
			                             	
			                             	// A single Flu at 14 closes this wave.
			                             	timeMove = 14;
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove, 0));
			                             }));
			AddWave(new WaveData(waveType, startTime + 240,  delegate( WaveData _waveData) {
			                             	timeMove = 0f;
			                             	
			                             	// Runs once, so both Flu appear at time 0; the 5.5
			                             	// step only leaves timeMove at 5.5.
			                             	for(float i = 0; i < 1; i++) 
			                             	{
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove + i, 1));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, timeMove + i, 2));
			                             		timeMove += 5.5f;
			                             	}
			                             }));
			AddWave(new WaveData(waveType, startTime + 275,  delegate( WaveData _waveData) {
			                             	// Wave at 295: four Nicotine one second apart from
			                             	// time 1. This delegate does not use timeMove.
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 1, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 2, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 3, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 4, 0));
			                             }));




			AddWave(new WaveData(waveType, startTime + 295,  delegate( WaveData _waveData) 
			                             	{
			                             		// Wave at 315: two Flu and a Cold at time 0, then
			                             		// five Nicotine at times 1 to 5.
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, 0, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Flu, 0, 2));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             		
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 1, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 2, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 3, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 4, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 5, 0));
			                             	}));
			AddWave(new WaveData(waveType, startTime + 330,  delegate( WaveData _waveData) {
			                             	// Wave at 350 comes in three pulses five seconds
			                             	// apart: units at 0, at 5 and 6, and at 10 and 11.
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 0, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 5, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 5, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 6, 0));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 10, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 10, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 11, 0));
			                             }));
			// Wave at 385 is the first of two that pass true as an extra last argument. The next
			// wave starts only five seconds later, at 390, the shortest gap in the timeline.
			AddWave(new WaveData(waveType, startTime + 365,  delegate( WaveData _waveData) {
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 0));
									
									_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 2, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 3, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 4, 0));
									
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, 8, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Cold, 12, 0));
			                             		
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 9, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 10, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 11, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 12, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 13, 0));
			                             		
			                             		// The Angina are added with times 14, 12 and 13, so
			                             		// the call order here is not time order.
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, 14, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, 12, 0));
			                             		_waveData.AddUnit(new UnitData(UnitTypes.Angina, 13, 0));
			                             }, true));
			AddWave(new WaveData(waveType, startTime + 370,  delegate( WaveData _waveData) {
			                             	// Wave at 390: a Flu and ten Cold spread over times 0
			                             	// to 6.
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 0, 0));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 4, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 4, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 5, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6, 0));
			                             }));
			AddWave(new WaveData(waveType, startTime + 400,  delegate( WaveData _waveData) {
			                             	// Wave at 420: nine Cold, one per second from 0 to 8,
			                             	// with the third argument cycling 1, 0, 2, 0.
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 4, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 5, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 7, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 8, 1));
			                             }));
			AddWave(new WaveData(waveType, startTime + 430,  delegate( WaveData _waveData) {
			                             	// Wave at 450: six Cold in the same 1, 0, 2, 0
			                             	// pattern, then after a pause seven Nicotine from 10
			                             	// to 14, with the pairs at 13 and 14 using 1 and 2.
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 4, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 5, 0));
			                             	
									_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 10, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 11, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 12, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 13, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 13, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 14, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 14, 2));
			                             }));
			AddWave(new WaveData(waveType, startTime + 465,  delegate( WaveData _waveData) {
			                             	// Wave at 485: three Cold each on 1 and 2 at times 0
			                             	// to 2, then a Flu and two Cold at 5 to 7.
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 1));
			                             
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 2));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 5, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 7, 0));
			                             }));
			// Last and largest wave, at 535, with twenty-five units and unit times up to 29. It
			// follows a fifty-second gap, the longest in the timeline, and is the second wave to
			// pass true as its last argument.
			AddWave(new WaveData(waveType, startTime + 515, delegate( WaveData _waveData) {
									// Ten Cold at one-second steps from 0 to 9, all with third
									// argument 0, while the Nicotine pairs at 3 and 6 use 1 and 2
									// alongside them.
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 0, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 1, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 2, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 3, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 4, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 5, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 6, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 7, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 8, 0));
									_waveData.AddUnit(new UnitData(UnitTypes.Cold, 9, 0));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 3, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 3, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 6, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 6, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 14, 0));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 14, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 16, 1));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 16, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Cold, 16, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Nicotine, 18, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 18, 2));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 21, 2));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 22, 0));
			                             	
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 28, 0));
			                             	_waveData.AddUnit(new UnitData(UnitTypes.Flu, 29, 0));
			                             }, true));
		}
		
		/// <summary>
		/// Builds the tutorial as HelpStep entries, each given a type, a text key, the event that
		/// triggers it and an id. Consecutive mentor steps wait on OnGameAssistantStepPassed, so
		/// each follows the one added before it. The trailing numbers 1 and 6 appear only on steps
		/// that trigger on OnWaveLaunchStarted.
		/// </summary>
		protected override void SetupHelp()
		{
			// Base steps are added first, so this level's steps follow them in the controller.
			base.SetupHelp();

			// One variable is reused for every step that needs extra setup before AddStep.
			HelpStep step = null;

			// Only players who have bought oxygen get these four steps, and they are added ahead
			// of the closed-platform steps.
			if (UIShop.hasBoughtOxygen)
			{
				step = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level5_Apply_Oxygen",
					HelpEvent.OnHelpStart, "HP_Mentor_Level5_Apply_Oxygen");
				step.HideAssistantAfterPass(true);
				// The only write to oxygenHelpSeen in this class. Because SetupLevel reads the
				// flag, the 400 start value applies only when SetupLevel runs after this action
				// has fired.
				step.SetActionAfterStep(delegate { UIShop.oxygenHelpSeen = true; });
				helpController.AddStep(step);

				helpController.AddStep(new HelpStep(HelpType.Step, "HP_Click_HUD_Bonus_Icon",
				                                    HelpEvent.OnGameAssistantStepPassed, "HP_Click_HUD_Bonus_Icon"));

				helpController.AddStep(new HelpStep(HelpType.Step, "HP_Click_HUD_Use_Oxygen_Bonus",
				                                    HelpEvent.OnClickHUDShop, "HP_Click_HUD_Use_Oxygen_Bonus"));

				// A WaitForNextStep with no text, which holds the chain until the shop icon click
				// event.
				helpController.AddStep(new HelpStep(HelpType.WaitForNextStep, null
				                                    , HelpEvent.OnClickHUDShopIcon));
			}

			// The closed-platform group begins on wave launch with 1. Parts 2 and 3 follow as each
			// mentor step passes, and part 3 hides the assistant just before the Step-type
			// prompts.
			helpController.AddStep(new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level3_ClosedPlatforms_1",
				HelpEvent.OnWaveLaunchStarted, "HP_3_ClosedPlatforms_1", 1));
			helpController.AddStep(new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level3_ClosedPlatforms_2",
				HelpEvent.OnGameAssistantStepPassed, "HP_3_ClosedPlatforms_2"));

			step = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level3_ClosedPlatforms_3",
				HelpEvent.OnGameAssistantStepPassed, "HP_3_ClosedPlatforms_3");
			step.HideAssistantAfterPass(true);
			helpController.AddStep(step);

			// This key is used again two steps later with a different trigger and id, so the same
			// text returns after the locked platform is bought.
			helpController.AddStep(new HelpStep(HelpType.Step, "HP_ClickOnLockedPlace_Level3",
				HelpEvent.OnGameAssistantStepPassed, "HP_3_ClickOnLockedPlace"));

			helpController.AddStep(new HelpStep(HelpType.Step, "HP_BuyLockedPlace_Level3",
				HelpEvent.OnShownControls, "HP_3_BuyLockedPlace"));

			helpController.AddStep(new HelpStep(HelpType.Step, "HP_ClickOnLockedPlace_Level3",
				HelpEvent.OnBoughtLockedPlatform, "HP_3_BoughtLockedPlace"));

			// Waits, with no text, for OnBoughtBuilding, which ends the platform part of the
			// tutorial.
			helpController.AddStep(new HelpStep(HelpType.WaitForNextStep, null
				, HelpEvent.OnBoughtBuilding, "HP_3_BoughtBuilding"));

			// The adrenaline group triggers on wave launch with 6.
			step = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level3_UseBonusAdrenaline_1",
				HelpEvent.OnWaveLaunchStarted, "HP_3_LaunchedWave6", 6);
			// Once this step passes, bonus 2 is activated and then charged through the chained
			// call, so the bonus is ready before the later steps ask the player to click and place
			// it.
			step.SetActionAfterStep(delegate { MonoSingleton<Bonuses.BonusController>.GetInstance().SetBonusActive(2, true).SetCharged(); });
			helpController.AddStep(step);
			step = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level3_UseBonusAdrenaline_2",
				HelpEvent.OnGameAssistantStepPassed, "HP_3_UseBonusAdrenaline");
			step.HideAssistantAfterPass(true);
			helpController.AddStep(step);

			helpController.AddStep(new HelpStep(HelpType.Step, "HP_ClickAdrenalineBonus",
				HelpEvent.OnGameAssistantStepPassed, "HP_3_ClickAdrenalineBonus"));

			helpController.AddStep(new HelpStep(HelpType.Step, "HP_AdrenalinePosition_Level3",
				HelpEvent.OnClickedAdrenalineBonus, "HP_3_SetAdrenalineBonus"));

			// No step follows this one, so placing the adrenaline bonus is the last event the
			// level's tutorial waits for.
			helpController.AddStep(new HelpStep(HelpType.WaitForNextStep, null
				, HelpEvent.OnSetAdrenalineOnPosition, "HP_3_End"));
		}
	}
}
