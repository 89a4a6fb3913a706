/*
 * Sets up one level: SetupLevel assigns level-wide values such as building level caps, player
 * values, the wave price, diamonds, one wave-type restriction and the orientation, and SetupWaves
 * builds forty WaveData objects and registers each one with AddNewWave. Every wave's time value
 * comes from one running total, wavesTime, plus a fixed first-wave delay, so each wave's time
 * depends on every gap written above it. Each wave is built in the same order: construct a
 * WaveData, select a path with SetPathIndex, alternate SetTimeMove with a SetWaveBlockDefense call
 * for each unit group, and finish with AddNewWave. Several assignments in SetupLevel write to
 * members reached through a type name or through Global.Config, so they change state that outlives
 * this object.
 */
using UnityEngine;
using System.Linq;
using NewUnits;
using Buildings;
using UI.AboutLevel;

	
namespace Waves
{		
	/// <summary>
	/// Declares no fields of its own; every value it sets lives in members inherited from
	/// WaveConfig or in static and global configuration, and the two overrides fill them in.
	/// </summary>
	public class LevelConfig_11_Liver : WaveConfig
	{
		 
		/// <summary>
		/// The body is empty, so construction is left to the WaveConfig constructor, and all level
		/// content is assigned in SetupLevel and SetupWaves.
		/// </summary>
		public LevelConfig_11_Liver () : base ()
		{
			 
		}
 
		/// <summary>
		/// Made of straight assignments and calls with no branching, so it sets the same values on
		/// every run; no statement reads another's result, so their order among themselves does not
		/// matter here.
		/// </summary>
		protected override void SetupLevel ()
		{
			// The level name is given as the key Level_11_Liver, passed to the localized setter
			// rather than assigned as a field.
			SetLevelNameLocalized ("Level_11_Liver");
			// These five caps are reached through the type names, so they are static members
			// shared by all buildings of each type rather than per-level instance values. Oxygen
			// and BloodElevator are capped at 10, Shooting and Artillery at 5, and Vitamine at 4;
			// the caps stay as set here until some other code assigns them again.
			OxygenBuilding.maxLevel = 10;
			BloodElevator.maxLevel = 10;
			ShootingBuilding.maxLevel = 5;
			VitamineBuilding.maxLevel = 4;
			ArtilleryBuilding.maxLevel = 5;
			// Both numbers are passed to player.Set by position, so swapping them changes which
			// value Set receives for each parameter.
			player.Set (20,800);
			// One price for the whole level; SetupWaves never changes it per wave.
			priceForNextWave = 60;
			// Writes into the shared Global.Config unit settings, not into a copy held by this
			// level, so the 26f hiddenTime stays in that entry after this level until it is
			// reassigned. Ten of the forty waves below include Nicotine_Pro blocks.
			Global.Config.Units.Nicotine_Pro.hiddenTime = 26f;
			recommendedPillForLevel = 36;

			SetDiamonds(300,320);
			
			// Only one restriction is added. It is built from the WaveTypes kind and a string key,
			// so another restriction would need its own AddRestriction call.
			AddRestriction( new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
			

			SetLevelOrientation(LevelOrientation.Bottom);
			
		}
 
		/// <summary>
		/// Builds the waves in order and calls AddNewWave as soon as each one is finished, so the
		/// waves are added in the order they appear here. Each wave's time is fixed when its
		/// WaveData is constructed from the running total. Inserting, removing or changing a gap
		/// therefore shifts the time of every later wave, because they all read the same
		/// accumulated wavesTime.
		/// </summary>
		protected override void SetupWaves ()
		{
			// Delay added to every wave's time value. The first wave gets exactly 10, and every
			// later wave gets 10 on top of the gaps summed so far.
			float firstWaveTime = 10;
			// Running sum of the gaps between waves. It is read when each WaveData is constructed
			// and increased after that wave's AddNewWave, so the gap written after a wave decides
			// when the next one comes. Traced: the first three waves get 10, 10 + 25 = 35 and 10 +
			// 25 + 25 = 60.
			float wavesTime = 0;
			
			// One variable is reused for every wave. Each new WaveData replaces the previous one
			// only after that one has gone through AddNewWave, so no built wave is left out.
			WaveData waveData = null;

			
			
			//1	("Angina, Cold [Line]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
			// The first eleven waves select only path index 0 and never call SetPathIndex(1).
			waveData.SetPathIndex (0);
			// Each SetTimeMove comes right before the block call it is paired with. Here the
			// Angina_Pro tail gets 0 and the Cold_Pro tail gets 10. The values restart from 0 in
			// every wave, and again after SetPathIndex(1) in later waves, so they read as offsets
			// within a wave rather than as totals.
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Angina_Pro, 5);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 5);
			AddNewWave (waveData);
			// The second wave is built with 10 + 25 = 35.
			wavesTime += 25;


			//2	("Two from R-Triangles: Angina, Cold");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// TriangleR takes only a unit type, with no count, unlike the Tail calls.
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 4);
			AddNewWave (waveData);
			wavesTime += 25;


			//3 ("Two from Angina X2");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Quad is called with a type and two numbers. All three blocks in this wave use the
			// same pair (2, 1), evenly spaced at time moves 0, 8 and 16.
			waveData.SetWaveBlockDefenseQuad (NewUnits.UnitTypes.Angina_Pro, 2, 1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseQuad (NewUnits.UnitTypes.Angina_Pro, 2, 1);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseQuad (NewUnits.UnitTypes.Cold_Pro, 2, 1);
			AddNewWave (waveData);
			wavesTime += 30;


			//4	("Cold, Angina, Cold [R-Triangles]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 2);
			AddNewWave (waveData);
			wavesTime += 30;


			//5	("12 angina and cold [Zigzag]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// The unit types come from these calls and not from the label above: Rabies_Mini,
			// Cold_Pro, DunaWorm and Flu.
			waveData.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Rabies_Mini, 5);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Cold_Pro, 6);
			waveData.SetTimeMove (13);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2);
			AddNewWave (waveData);
			wavesTime += 30;


			//6	("25 angina, cold [Zigzag]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Angina_Pro, 9);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseCikCak (NewUnits.UnitTypes.Cold_Pro, 6);
			AddNewWave (waveData);
			// A gap of 50, the largest so far, so the next wave starts at 150 + 50 = 200 instead
			// of 180.
			wavesTime += 50;


			//1.6	("7 in + triangle (angina, colds), duna, flu");
			waveData = new WaveData (0, firstWaveTime + wavesTime, true);
            // This wave, the one labelled 2.1 and the first wave labelled 2.7 are the only three
            // built with a third constructor argument of true. Every other WaveData gets just the
            // 0 and its time.
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Plus takes only a unit type, like TriangleR.
			waveData.SetWaveBlockDefensePlus (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 2);
			waveData.SetTimeMove (13);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 3);
			AddNewWave (waveData);
			wavesTime += 30;


			//1.7	("7 in + triangle (angina, colds), duna, flu");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefensePlus (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (5);
			// Quad also accepts a single number after the type here; the two-number form is used
			// in the third wave.
			waveData.SetWaveBlockDefenseQuad (NewUnits.UnitTypes.Cold_Pro, 1);
			waveData.SetTimeMove (6);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 1);
			waveData.SetTimeMove (13);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 1);
			AddNewWave (waveData);
			wavesTime += 40;


			//1.8	("Mini states (mixing)");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Line takes two unit types instead of a type and a count. This wave pairs
			// Pneumococcus with Flu, then DunaWorm, then Flu again at 0, 8 and 16.
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Pneumococcus);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.Flu, NewUnits.UnitTypes.Pneumococcus);
			AddNewWave (waveData);
			wavesTime += 40;


			//1.9	(5 types: nicoTeen pro"
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Tail with four arguments. In every four-argument Tail call in this file the third
			// argument is 0, and the last is 1, 2 or 3. This wave is a single block at time move
			// 0.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 1, 0, 3);
			AddNewWave (waveData);
			wavesTime += 30;


			//2.0	("5 states line");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Rocky appears here for the first time, opening the wave at time move 0.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (13);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			AddNewWave (waveData);
			wavesTime += 30;


			//2.1	("3 states states + alca, flu in finish");
			waveData = new WaveData (0, firstWaveTime + wavesTime, true);
			//Left	
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// This wave, at 370, is the first to add a path 1 section after its path 0 blocks.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 2);
			waveData.SetTimeMove (7);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 3, 0, 1);
			waveData.SetTimeMove (17);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Alcohol, 1);

			//Right	
			waveData.SetPathIndex (1);
			// After SetPathIndex(1) the time move starts again at 0, so this Flu tail is paired
			// with 0 even though path 0 has already reached 17.
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Alcohol, 1);
			AddNewWave (waveData);
			wavesTime += 40;


			//2.2	("Nicotine, state, flu in finish");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 2);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (14);
			// The Flu tail uses the four-argument form with a last argument of 2, while the Flu
			// tail on path 1 below uses the plain two-argument form.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2, 0, 2);

			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2);
			AddNewWave (waveData);
			wavesTime += 40;


			//2.3	("Nicotine, state, flu in finish");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			//Left	
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (20);
			// Two DunaWorm tails come at 10 and 20; a single tail of 3 would be a different call
			// with a different count.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 2);
			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2);
			AddNewWave (waveData);
			wavesTime += 40;


			//2.4	("Nicotine, state, flu in finish");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 3);
			waveData.SetTimeMove (12);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (26);
			// TeR is called only here in this file, for Rabies_Mini at time move 26. This wave is
			// also the only one after the one labelled 2.0 that has no path 1 section.
			waveData.SetWaveBlockDefenseTeR (NewUnits.UnitTypes.Rabies_Mini);
			AddNewWave (waveData);
			wavesTime += 40;


			//2.5	("Nicotine, state, flu in finish");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (6);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 3);
			waveData.SetTimeMove (10);
			// TriangleR is used with Nicotine_Pro here; its earlier uses were Angina_Pro and
			// Cold_Pro.
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Nicotine_Pro);
			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2);
			waveData.SetTimeMove (6);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Alcohol, 1);
			AddNewWave (waveData);
			wavesTime += 45;


			//2.6	("4 state and alco (mixing)");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
			waveData.SetTimeMove (14);
			// Cholesterol appears for the first time here, paired with DunaWorm in a Line block
			// between two DunaWorm and Pneumococcus lines.
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Cholesterol);
			waveData.SetTimeMove (20);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 1);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Alcohol, 1);
			AddNewWave (waveData);
			wavesTime += 45;


			//2.7	("five state and alcoholA [cj]");
			waveData = new WaveData (0, firstWaveTime + wavesTime, true);
			//Left	
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 2);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 2);
			waveData.SetTimeMove (16);
			// TriangleR with Flu closes path 0 at 16.
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Flu);
			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 2);
			waveData.SetTimeMove (3);
			// On path 1 the Pneumococcus tail comes only 3 after the Flu tail.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 1);
			AddNewWave (waveData);
			wavesTime += 30;



			//2.7	("four state and (duna + cold [Quad]) + two states");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            // The second wave labelled 2.7. Labels repeat (2.7, 3.0, 3.1 and 5.1 each occur more
            // than once), so they do not identify a wave; counting AddNewWave calls does. This is
            // the nineteenth wave, built at 650.
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Flu);
			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 3);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 1);
			AddNewWave (waveData);
			wavesTime += 30;


			//2.9	("four state from quad [Quad], and two state from quad2 [Quad2] + triangle");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 3);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rabies_Mini, 3);
			waveData.SetTimeMove (16);
			// Quad2 is used for the first time here, with a single count after the type.
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 1);
			//Right	
			waveData.SetPathIndex (1);
			// Path 1 starts at time move 5 here instead of 0.
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 3);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Angina_Pro);
			waveData.SetTimeMove (15);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 1);
			AddNewWave (waveData);
			wavesTime += 40;


			//3.0	("five state and (duna + state)");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			// Two blocks share time move 10: the DunaWorm tail and the Nicotine_Pro tail below are
			// both paired with the same value.
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 3);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 3);
			//Right	
			waveData.SetPathIndex (1);
			// Path 1 starts at 10, with a Quad2 of Flu.
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Flu, 1);
			waveData.SetTimeMove (15);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			AddNewWave (waveData);
			// A gap of 60, the largest up to here, puts the next wave at 720 + 60 = 780.
			wavesTime += 60;


			//3.0	("6 volt (2 stolb) [Z]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// The three Volt waves starting here use only four-argument Tail blocks at time move 0
			// on both paths. Path 0 carries 6, 9 and 9 Volt across the three, and path 1 carries
			// 3, 3 and 6.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 6, 0, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 3, 0, 2);
			AddNewWave (waveData);
			wavesTime += 30;


			//3.1	("9 volt (2 stolb) [Z]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 9, 0, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 3, 0, 2);
			AddNewWave (waveData);
			wavesTime += 40;


			//3.1	("9 volt (2 stolb), 6 volt r[Z]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 9, 0, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 6, 0, 2);
			AddNewWave (waveData);
			wavesTime += 45;


			//3.1	("7 volt (1 stolb), [line] Cold, angina [Z]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Both paths run the same sequence at 0, 7 and 16 (Volt tail of 2 with last argument
			// 1, then three Cold_Pro), except that path 0 opens with Rocky and path 1 with
			// DunaWorm.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (7);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 1);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 3);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (7);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 1);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 3);
			AddNewWave (waveData);
			wavesTime += 40;


			//3.1	("6 volt (1 stolb) 3 cold, 3 angina [Z]");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Both paths again run the same sequence, opened by Rocky on path 0 and DunaWorm on
			// path 1, followed by Volt (3, 0, 2), Angina_Pro 3 and Cold_Pro 3 at 7, 16 and 20.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (7);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 3, 0, 2);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Angina_Pro, 3);
			waveData.SetTimeMove (20);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 3);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (7);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 3, 0, 2);
			waveData.SetTimeMove (16);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Angina_Pro, 3);
			waveData.SetTimeMove (20);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cold_Pro, 3);
			AddNewWave (waveData);
			wavesTime += 40;


			//3.1	("2 alco, alcoA in finis, alcoB (mixing) - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Alcohol, 2);
			waveData.SetTimeMove (3);
			// A count of 18 is the largest passed to any block in this file.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholA, 18, 0, 2);

			//Right
			waveData.SetPathIndex (1);
			// Path 1 holds only an AlcoholB tail, paired with time move 29.
			waveData.SetTimeMove (29);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholB, 6, 0, 2);
			AddNewWave (waveData);
			wavesTime += 45;


			//Axceleration----------------------------------------------------------------------
			//2.7	("2 alco, alcoA in finis, alcoB (mixing)")
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            // The three waves from here open path 0 the same way: DunaWorm Quad2 of 2 at 0,
            // Cold_Pro Quad2 (2, 1) at 5 and an AlcoholA tail of 9 at 9. The second and third add
            // a Cold_Pro Quad2 at 12, and path 1 starts at 30, 30 and 25.
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 2);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Cold_Pro, 2, 1);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholA, 9, 0, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (30);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (35);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholB, 6, 0, 2);
			AddNewWave (waveData);
			wavesTime += 50;


			//3.1	("2 alco, alcoA in finis, alcoB (mixing);");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 2);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Cold_Pro, 2, 1);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholA, 9, 0, 2);
			waveData.SetTimeMove (12);
			// Only the count differs from the matching block in the next wave: 5 here and 6 there,
			// both with a second number of 2.
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Cold_Pro, 5, 2);
			//Right			
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (30);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (35);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholB, 6, 0, 2);
			AddNewWave (waveData);
			wavesTime += 50;


			//3.1	("2 alco, alcoA in finis, alcoB (mixing);");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			//Left
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 2);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Cold_Pro, 2, 1);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholA, 9, 0, 2);
			waveData.SetTimeMove (12);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Cold_Pro, 6, 2);
			//Right
			waveData.SetPathIndex (1);
			// Path 1 gets two Cold_Pro TriangleR blocks at 25 and 30 before an AlcoholB tail of 8,
			// compared with one TriangleR and a tail of 6 in the two waves before.
			waveData.SetTimeMove (25);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (30);
			waveData.SetWaveBlockDefenseTriangleR (NewUnits.UnitTypes.Cold_Pro);
			waveData.SetTimeMove (35);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.AlcoholB, 8, 0, 2);
			AddNewWave (waveData);
			// The next wave starts at 1120 + 55 = 1175.
			wavesTime += 55;


			//5.1	("4 nicotine, 1 rocky, 3 volt, 1 pnevmo");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// Path 0 alternates Nicotine_Pro Tail and Quad2 blocks at 0, 2, 8 and 10.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 1);
			waveData.SetTimeMove (2);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Nicotine_Pro, 1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 1);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Nicotine_Pro, 1);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
			waveData.SetTimeMove (15);
			waveData.SetWaveBlockDefenseLine (NewUnits.UnitTypes.DunaWorm, NewUnits.UnitTypes.Pneumococcus);
			// 35 and then 43 on path 1; 43 is the largest time move in this file.
			waveData.SetTimeMove (35);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 1);
			waveData.SetTimeMove (43);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 1);
			AddNewWave (waveData);
			wavesTime += 65;


			//5.1	("2 Swine - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// H1N1 appears for the first time here, with the same Tail arguments on both paths.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 3);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 3);
			AddNewWave (waveData);
			// A gap of 20, the smallest in the file, so the next wave is at 1240 + 20 = 1260.
			wavesTime += 20;


			//5.1	("4 Swine - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 4, 0, 3);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 3);
			AddNewWave (waveData);
			wavesTime += 30;


			//5.1	("swine + lines of duna, flu - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 3, 0, 3);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Flu, 1);
			waveData.SetTimeMove (12);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 1);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 3);
			waveData.SetTimeMove (12);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 1);
			AddNewWave (waveData);
			wavesTime += 45;


			//5.1	("2 rocky, 6 swine");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (6);
			// Quad2 of H1N1 with (4, 2) on path 0; path 1 uses (2, 2) below.
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.H1N1, 4, 2);
			waveData.SetTimeMove (17);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.DunaWorm, 1);
			//Right	
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (6);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.H1N1, 2, 2);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Flu, 1);
			AddNewWave (waveData);
			wavesTime += 50;


			//5.1	("3 swine - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);

			waveData.SetTimeMove (6);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.H1N1, 1, 2);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Flu, 1);
			waveData.SetTimeMove (22);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.H1N1, 1, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (6);
			// The only H1N1 tail in the file called with a bare count and no extra arguments.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 1);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.Flu, 1);
			AddNewWave (waveData);
			wavesTime += 50;


			//5.1	("3 swine, mikie - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			// This wave and the three after it open path 0 the same way: a Nicotine_Pro tail (4,
			// 0, 2) at 0, Rocky at 9 and a Volt tail (2, 0, 2) at 14. They differ only in the
			// blocks that follow.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (24);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.H1N1, 1, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (15);
			waveData.SetWaveBlockDefenseQuad2 (NewUnits.UnitTypes.H1N1, 1, 2);
			AddNewWave (waveData);
			wavesTime += 40;


			//5.1	("3 volt, 2 pnevmo, 4 swine, mikie - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (19);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 2);
			waveData.SetTimeMove (22);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 1, 0, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Pneumococcus, 2);
			waveData.SetTimeMove (13);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 1, 0, 2);
			AddNewWave (waveData);
			wavesTime += 40;


			//2.7	("3 volt, 2 Cholesterol, 4 swine, mikie - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (19);
			// Cholesterol tails of 2 replace the Pneumococcus tails of the previous wave at the
			// same time moves 19 and 10.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cholesterol, 2);
			waveData.SetTimeMove (22);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.DunaWorm, 1);
			waveData.SetTimeMove (5);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (10);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cholesterol, 2);
			waveData.SetTimeMove (13);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			AddNewWave (waveData);
			// A gap of 80, the largest in the file, so the final wave is built at 1515 + 80 =
			// 1595.
			wavesTime += 80;


			//2.7	("3 volt, 2 Cholesterol, 4 swine, mikie - start");
			waveData = new WaveData (0, firstWaveTime + wavesTime);
            waveData.SetPathIndex(0);
			waveData.SetPathIndex (0);
			waveData.SetTimeMove (0);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Nicotine_Pro, 4, 0, 2);
			waveData.SetTimeMove (9);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (19);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cholesterol, 2);
			waveData.SetTimeMove (22);
			// Path 0 ends with two H1N1 tails whose last arguments differ, 2 here and 3 at 32,
			// with a Volt tail between them.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 2);
			waveData.SetTimeMove (26);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (32);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 3);
			//Right
			waveData.SetPathIndex (1);
			waveData.SetTimeMove (0);
			// The final wave opens path 1 with Rocky, where the three waves before it use
			// DunaWorm.
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Rocky, 1);
			waveData.SetTimeMove (8);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (14);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Cholesterol, 2);
			waveData.SetTimeMove (19);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 2);
			waveData.SetTimeMove (25);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.Volt, 2, 0, 2);
			waveData.SetTimeMove (32);
			waveData.SetWaveBlockDefenseTail (NewUnits.UnitTypes.H1N1, 2, 0, 3);
			AddNewWave (waveData);
			// This gap follows the last wave, so no WaveData in this method receives it. A wave
			// added below would get 10 + 1645 = 1655.
			wavesTime += 60;
		}
		
		
		
	}
}
