/*
 * Defines one level as a WaveConfig subclass through three overrides. SetupLevel writes the
 * level's name key, hero panel side, building upgrade caps, player and diamond values, next-wave
 * price and one restriction. SetupWaves builds 22 WaveData schedules and registers each one with
 * AddNewWave. SetupHelp adds a single mentor step after the base help setup. Wave start times come
 * from one running total, so each wave's timing depends on every gap added before it. Several
 * values are written to static or global fields shared with the rest of the game, not to this
 * instance.
 */
namespace Waves{
	using Buildings;
	using NewUnits;
	using UI.AboutLevel;
	using UI.Help;
	using UI.Heroes;
	
	/// <summary>
	/// Holds no fields of its own; everything it configures is passed to inherited members or
	/// written to static state.
	/// </summary>
	public class LevelConfig_4_Stomach : WaveConfig{
		public LevelConfig_4_Stomach():base(){
		}
		
		/// <summary>
		/// Only writes configuration; no value set here is read back within this class.
		/// </summary>
		protected override void SetupLevel(){
			SetLevelNameLocalized("Level_4_Stomach");
			SetHeroPanelOritentation(HeroPanel.Orientation.Top);
			
			// These caps are assigned through the type names, so they are static values shared by
			// all code that reads them. They stay in force until something else writes them, which
			// means a level that skips one of these lines inherits whatever an earlier level left.
			OxygenBuilding.maxLevel = 3;
			BloodElevator.maxLevel = 1;
			ShootingBuilding.maxLevel = 2;
			VitamineBuilding.maxLevel = -1;
			ArtilleryBuilding.maxLevel = 1;
			
			player.Set(20, 450);
			
			priceForNextWave = 40;
			
			// Goes through Global rather than this instance, so the change reaches every reader of
			// the Nicotine unit config, not only the units spawned in this level.
			Global.Config.Units.Nicotine.hiddenTime = 8;
			
			SetDiamonds(80, 100);
			
			//Easy
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
		}
		
		/// <summary>
		/// A wave's start time is currentTimeToSpawn plus the value of delay when its WaveData is
		/// constructed. Delay is increased only after AddNewWave, so each increment sets the gap to
		/// the next wave. Worked example: wave 1 starts at 16, wave 2 at 16+25=41, wave 3 at
		/// 41+28=69 and wave 4 at 97.
		/// </summary>
		protected override void SetupWaves(){
			float diviation = 0;
			float delay = 0;
			
			float currentTimeToSpawn = 16;
			
			// Every wave passes 0 as the first constructor argument. The calls that follow form an
			// ordered sequence. A path index comes first, then a bare SetTimeMove(), then spawn
			// blocks separated by SetTimeMove calls with numbers. The builder receives them in
			// exactly this order, so moving a call changes which block it sits next to.
			WaveData waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
				//1
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			waveData.SetTimeMove(5);
				//2
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			// The next line reuses the waveData variable but assigns it a new WaveData, so nothing
			// configured on this object carries into the following wave.
			AddNewWave(waveData);
			delay += 25;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
				//3
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
			waveData.SetTimeMove(6);
				//4
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(11);
				//5
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(waveData);
			delay += 28;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
				//6
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			// Within one path's run, the numbers passed to SetTimeMove rise (5, 10, 15 here). The
			// run restarts with a bare SetTimeMove() after each SetPathIndex. Any inserted block
			// has to keep that ascending order to fit the pattern used throughout.
			waveData.SetTimeMove(5);
				//7
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(10);
				//8
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(15);
				//9
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(waveData);
			delay += 28;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 4);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			AddNewWave(waveData);
			delay += 20;
			
			// This wave starts at 117 (97 plus the previous gap of 20). The 40 added after it is
			// one of the larger gaps, putting the next wave at 157.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(8);
			waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 2, 4);
			waveData.SetTimeMove(22);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 40;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Cold); 
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(22);
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold);
			AddNewWave(waveData);
			delay += 34;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 3);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(18);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(22);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 40;
			
			// Each path gets its own bare SetTimeMove() followed by a single block. This differs
			// from the earlier waves, where both path indices are set back to back before any
			// block.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			
			AddNewWave(waveData);
			// Ten is the smallest gap in the level: this wave starts at 231 and the next at 241.
			delay += 10;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			// SetWaveBlockDefenseTailDouble first appears here and is reused in later waves with
			// Angina only.
			waveData.SetWaveBlockDefenseTailDouble(UnitTypes.Angina, 2);
			waveData.SetTimeMove(15);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			waveData.SetPathIndex(1);
			AddNewWave(waveData);
			delay += 30;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			// Nicotine first appears in this wave, which starts at 271. Its units read the
			// hiddenTime of 8 written in SetupLevel.
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(4);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
			waveData.SetPathIndex(1);
			AddNewWave(waveData);
			delay += 30;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTailDouble(UnitTypes.Angina, 3);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			waveData.SetTimeMove(10);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(23);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			waveData.SetPathIndex(1);
			AddNewWave(waveData);
			delay += 35;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Cold);
			waveData.SetTimeMove(22);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetPathIndex(1);
			AddNewWave(waveData);
			delay += 35;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseQuad(UnitTypes.Angina, 3, 1); 
			waveData.SetTimeMove(10);
			waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 3, 1); 
			waveData.SetPathIndex(1);
			AddNewWave(waveData);
			delay += 35;
			
			// This wave starts at 406. Path 0 and path 1 receive the same block sequence with the
			// same SetTimeMove values, so changing one half alone makes the two paths differ.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefenseTailDouble(UnitTypes.Angina, 2);
			waveData.SetTimeMove(14);
			// The extra 0 argument is also used with Cold in later Tail blocks. The meaning of
			// these trailing numbers belongs to WaveData and is passed through unchanged.
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 2, 0);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefenseTailDouble(UnitTypes.Angina, 2);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 2, 0);
			AddNewWave(waveData);
			delay += 38;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine);
			waveData.SetTimeMove(4);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 4, 0);
			waveData.SetTimeMove(10);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 38;
			
			// Only this wave and the last one pass true as the third constructor argument. Every
			// other wave uses the two-argument constructor. This wave starts at 482.
			waveData = new WaveData(0, currentTimeToSpawn + delay, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(5);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(5);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 38;
			
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(13);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3, 0);
			waveData.SetTimeMove(23);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(13);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 4, 0);
			waveData.SetTimeMove(25);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 38;
			
			// This wave starts at 558. Path 0 queues two Nicotine Tail blocks three time units
			// apart before the Flu block with its extra arguments.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(3);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 5);
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(22);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			
			AddNewWave(waveData);
			delay += 40;
			
			// This wave starts at 598. It is followed by the first gap of 50, which repeats for
			// the next two waves, so they start at 648 and 698.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(3);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 2);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3, 0);
			waveData.SetTimeMove(12);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(7);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(13);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(26);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(32);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			AddNewWave(waveData);
			delay += 50;
			
			// As at 406, both paths repeat one identical sequence, here with the widest
			// SetTimeMove step (32) used on path 0 so far.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3);
			waveData.SetTimeMove(5);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(32);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3);
			waveData.SetTimeMove(5);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(32);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 50;
			
			// Cold Tail with 6 units is the largest count passed to any block in this level.
			waveData = new WaveData(0, currentTimeToSpawn + delay);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1, 0, 5);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6, 0);
			waveData.SetTimeMove(18);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(4);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(18);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 50;
			
			// The last wave starts at 748, the sum of 16 and every earlier gap. Path 1 runs to
			// SetTimeMove(39), the highest offset in the level.
			waveData = new WaveData(0, currentTimeToSpawn + delay, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4);
			waveData.SetTimeMove(6);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(13);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(18);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(28);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove();
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(4);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(9);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm);
			waveData.SetTimeMove(14);
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold);
			waveData.SetTimeMove(26);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			waveData.SetTimeMove(39);
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu);
			AddNewWave(waveData);
			delay += 55;
		}
		
		/// <summary>
		/// The base help setup runs first, so the step added below is registered after whatever the
		/// base adds to helpController.
		/// </summary>
		protected override void SetupHelp(){
			
			base.SetupHelp();
			
			HelpStep helpStep = null;
			
			// Triggered on HelpEvent.OnHelpStart. Both strings are passed as keys, the first for
			// the mentor text and the second as the step's identifier.
			helpStep = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level4_Welcome2", HelpEvent.OnHelpStart, "HP_4_Welcome2");
			// Configured before AddStep so that the setting is already on the step when the
			// controller receives it.
			helpStep.HideAssistantAfterPass(true);
			helpController.AddStep(helpStep);
		}
	}
}
