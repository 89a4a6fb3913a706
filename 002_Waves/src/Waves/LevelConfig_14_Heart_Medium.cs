/*
 * Configures one game level in three steps. SetupLevel writes level settings: the name key, hero
 * panel orientation, building level caps, player values, wave price, diamonds, score steps and
 * three restrictions. SetupWaves builds a fixed list of enemy waves. SetupSound swaps in a looping
 * background track when it loads. Each wave is a WaveData whose start value is startWaveTime plus
 * a running fullTime. For each path the code selects the path, sets a time offset and adds
 * formation blocks of a unit type, then passes the wave to AddNewWave. fullTime only grows, so
 * start values rise from 16 for the first wave to 1929 for the last.
 */
using System;
using Global;
using UnityEngine;

namespace Waves
{
	/// <summary>
	/// Derived WaveConfig whose behaviour lives entirely in three protected overrides. This class
	/// never calls them itself, so when and in what order they run is set by the base class.
	/// </summary>
	public class LevelConfig_14_Heart_Medium : WaveConfig
	{
		/// <summary>
		/// Empty body. C# runs WaveConfig's parameterless constructor first, so building this
		/// object does only what the base constructor does.
		/// </summary>
		public LevelConfig_14_Heart_Medium()
		{
			
		}
		
		/// <summary>
		/// Writes level-wide settings in one straight pass with no branches. Every value is a
		/// literal, so tuning the level means editing these numbers directly.
		/// </summary>
		protected override void SetupLevel()
		{
			// Passes a key, not display text. The number 14 in the key matches the class name.
			SetLevelNameLocalized("Level_14_Heart");
			// The method name is spelled as shown. It selects the Top value of the hero panel's
			// Orientation enum.
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
			Buildings.OxygenBuilding.maxLevel = 10; 	
			// Same cap of 10 as the line above. It is written whether or not the elevator
			// restriction below is in force.
			Buildings.BloodElevator.maxLevel = 10; 	
			Buildings.ShootingBuilding.maxLevel = 10;	
			Buildings.VitamineBuilding.maxLevel = 10;	
			Buildings.ArtilleryBuilding.maxLevel = 10;	
			// Two ints go to player.Set. The first, 5, is the same figure that ends the LifeCount
			// restriction key added below, so keep the two in step if either changes.
			player.Set(5, 1300);
			// Plain field set to 65. Nothing in this file reads it back.
			priceForNextWave = 65;
			// Sets hiddenTime through a nested config path for the Nicotine_Pro unit type. That
			// type is spawned in the waves marked //19, //28, //38 and //39, so this value matters
			// for those waves.
			Global.Config.Units.Nicotine_Pro.hiddenTime = 20f;
			// Plain int, 53, held for other code. This file does not read it.
			recommendedPillForLevel = 53;
			// Two diamond values, 300 then 320, passed in that order.
			SetDiamonds(300, 320);
			// Three score values in descending order, 5, 3, 1, passed as an int array built
			// inline.
			SetScore(new [] {5, 3, 1});
			
			// Three restrictions are added in a fixed order: wave types, life count, no blood
			// elevator. Each pairs a GameRestriction.Type value with a literal string key.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));
			// The key ends in 5, the same figure passed first to player.Set above.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5"));
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator"));	
		}

		/// <summary>
		/// Builds every wave of the level in one unbranched run. For each wave, a WaveData is
		/// created at 16 plus the current fullTime, and each path gets SetPathIndex, SetTimeMove
		/// and one or more SetWaveBlockDefense calls in that order before AddNewWave. After each
		/// AddNewWave the gap to the next wave is added to fullTime. Lengthening or shortening one
		/// gap therefore shifts every later wave by the same amount.
		/// </summary>
		protected override void SetupWaves()
		{
			// Fixed start for the first wave. Every later start is this plus the gaps summed in
			// fullTime, so changing it moves the whole schedule: 16 to 20 moves the last wave from
			// 1929 to 1933.
			float startWaveTime = 16f;
			// Running total of gaps. It starts at 0, so the first wave starts at exactly 16 + 0 =
			// 16.
			float fullTime = 0;
			// One local reused for every wave. Assigning a new WaveData to it does not touch the
			// object already passed to AddNewWave, because reassignment only changes what the
			// local refers to.
			WaveData wave;
			
			//3
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// First wave, start 16. Each line covers one path: select it, set offset 0, add one
			// Tail block with 2f. Paths 0 and 2 get Angina_Pro and paths 1 and 3 get Cold_Pro.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
			// Every WaveData in this method gets 0 as its first constructor argument and false as
			// its third. Only the second, the start value, changes from wave to wave.
			AddNewWave(wave);
			
			// Gap of 25, so the next wave starts at 16 + 25 = 41.
			fullTime += 25f;
			//4
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Same four-path layout as the first wave, but each path gets a TriangleR block
			// instead of a Tail. TriangleR is called with the unit type alone, with no float.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave);
			
			// fullTime becomes 50, so this wave starts at 66.
			fullTime += 25f;
			//5
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Each path now gets two blocks, a TriangleR at offset 0 and a Tail at offset 5.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	
			wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
			// Path 1 swaps path 0's unit types, giving a Cold_Pro triangle and an Angina_Pro tail.
			// Paths 2 and 3 repeat paths 0 and 1.
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	
			wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	
			wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	
			wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2f);
			AddNewWave(wave);			
			
			// Gaps grow to 35 from here on. This wave starts at 16 + 85 = 101.
			fullTime += 35f;
			//8
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Both blocks now share one line per path: a TriangleR at 0 and another at 5, with the
			// two unit types swapped on alternate paths.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	
			AddNewWave(wave);			
			
			// Start 16 + 120 = 136.
			fullTime += 35f;
			//9
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// On every path a TriangleR at 0 is followed at offset 7 by a Tuberculosis Tail with
			// 1f. The next two waves repeat this shape, with DunaWorm and then Volt as the tail
			// type.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			AddNewWave(wave);
			
			// Start 171.
			fullTime += 35f;
			//10
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Same shape as the wave above; only the tail type changes, to DunaWorm.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			AddNewWave(wave);
			
			// Start 206.
			fullTime += 35f;
			//11
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Volt takes the tail slot at offset 7 on all four paths.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(wave);
			
			// Start 241.
			fullTime += 35f;
			//12
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Tail blocks only: Cold_Pro with 2f at 0, then at offset 2 a Tail with 1f whose type
			// depends on the path. Paths 0 and 3 get Pneumococcus and paths 1 and 2 get Flu.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1f);
			AddNewWave(wave);
			
			// Start 276.
			fullTime += 35f;
			//13
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Cold_Pro TriangleR on every path, then a Volt Tail at offset 8 rather than the 7
			// used in the earlier waves.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(wave);
			
			// Start 311.
			fullTime += 35f;
			//14
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Paths differ in pairs. Paths 0 and 2 get only a Cold_Pro TriangleR. Paths 1 and 3
			// get a Cold_Pro Quad2 with 1f and then, at offset 3, a Cholesterol Tail.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 1f);wave.SetTimeMove(3f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 1f);wave.SetTimeMove(3f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1f);
			AddNewWave(wave);
			
			// Start 346.
			fullTime += 35f;
			//15
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Flu and H1N1 tails alternate by path. Paths 2 and 3 begin at offset 4 rather than 0.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);
			AddNewWave(wave);
			
			// Gap shrinks to 30. Start 16 + 360 = 376.
			fullTime += 30f;
			//16
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Only paths 0 and 2 get blocks in this wave. Path 0 has a Cold_Pro TriangleR at 0 and
			// an H1N1 Tail at 8. Path 2 has the same pair shifted by 4, at 4 and 12.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			// SetPathIndex(1) is followed straight away by SetPathIndex(2) with no block call
			// between them, so path 1 receives no block here. Path 2's calls continue on the same
			// line.
			wave.SetPathIndex(1);																																													wave.SetPathIndex(2);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(12f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f);
			// Path 3 is selected, but no block call follows before AddNewWave.
			wave.SetPathIndex(3);
			AddNewWave(wave);
			
			// Start 411.
			fullTime += 35f;
			//17
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Three TriangleR blocks per path at offsets 0, 8 and 18: Angina_Pro first, then
			// Cold_Pro twice. The same line is repeated for all four paths.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave);
			
			// The int literal 50 is widened to float by C#, so it adds the same as 50f. Start 16 +
			// 445 = 461.
			fullTime += 50;
			//18
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Same as the wave above, except that the third block at 18 is a Tuberculosis Tail
			// instead of a third triangle.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1f);
			AddNewWave(wave);
			
			// Start 511.
			fullTime += 50;
			//19
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// One Nicotine_Pro Tail per path. Paths 1 and 3 start at offset 4, paths 0 and 2 at 0.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1f);
			AddNewWave(wave);
			
			// Gap of 25. Start 536.
			fullTime += 25f;
			//20
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Layout of the //18 wave, with DunaWorm as the final tail at offset 18.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(18f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			AddNewWave(wave);
			
			// Start 586.
			fullTime += 50;
			//21
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Paths 1 and 2 get a third block, an Alcohol Tail at offset 12. Paths 0 and 3 stop
			// after the DunaWorm Tail at 6.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(12f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(12f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);
			AddNewWave(wave);
			
			// Start 636.
			fullTime += 50;
			//22
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// First use of the four-argument Tail: unit type, 5f, 0, 3f. AlcoholA runs on paths 0
			// and 1, AlcoholB on 2 and 3, and the odd paths start 1 later.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5f, 0, 3f);
			AddNewWave(wave);
			
			// Gap of 25. Start 661.
			fullTime += 25f;
			//23
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Same shape as the wave above, with 6f as the second argument and 4f as the last.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 6f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 6f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 6f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 6f, 0, 4f);
			AddNewWave(wave);
			
			// Start 696.
			fullTime += 35f;
			//24
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// The Alcohol types change sides: AlcoholB on paths 0 and 1, AlcoholA on 2 and 3. The
			// arguments are 7f and a final 3f.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 7f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 7f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 7f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 7f, 0, 3f);
			AddNewWave(wave);
			
			// Gap of 40. Start 736.
			fullTime += 40f;
			//25
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Each path mixes both Alcohol types: AlcoholA with 4f at 0, then AlcoholB with 3f at
			// 2. Both end with 4f.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3f, 0, 4f);
			AddNewWave(wave);

			
			// Gap of 45. Start 781.
			fullTime += 45f;
			//26
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Same as the wave above, with 5f and 4f as the second arguments.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5f, 0, 4f);	wave.SetTimeMove(2f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4f, 0, 4f);
			AddNewWave(wave);

			// Start 826.
			fullTime += 45f;
			//27
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// Paths 0 and 2 open with a Rocky Tail and add an Alcohol Tail at 6. Paths 1 and 3
			// have only the Alcohol Tail, at 7. AlcoholB goes to paths 0 and 1 and AlcoholA to
			// paths 2 and 3.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 7f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 7f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 7f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 7f, 0, 3f);
			AddNewWave(wave);
			//28
			fullTime += 40f;
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Nicotine_Pro returns with the four-argument Tail (2f, 0, 4f). Odd paths again start
			// at offset 4.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2f, 0, 4f);
			AddNewWave(wave);

			// Start 901.
			fullTime += 35f;
			//29
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Paths 0 and 3 get three blocks, with Volt at 12. Paths 1 and 2 get four, with Volt
			// at 14 and then a Flu Quad2 at 16.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(12f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);	wave.SetTimeMove(16f);wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);	wave.SetTimeMove(16f);wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1f);
			AddNewWave(wave);
			
			// Gap of 50. Start 951.
			fullTime += 50;
			//30
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Paths 0 and 3 open with a Rocky Tail, followed at 3 by a Volt Tail with 5f. Paths 1
			// and 2 carry only a Volt Tail at 3, with 4f.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(3f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(3f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(3f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(3f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5f, 0, 3f);
			AddNewWave(wave);
			
			// Start 991.
			fullTime += 40f;
			//31
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// Volt Tail at 0, then a Cold_Pro Tail at 1.5. The Volt count argument is 3f on paths
			// 0 and 3 and 4f on paths 1 and 2.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3f, 0, 3f);
			AddNewWave(wave);
			
			// Start 1031.
			fullTime += 40f;
			//32
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// Volt only, all at offset 0. The second argument is 4f on even paths and 5f on odd
			// ones.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5f, 0, 3f);
			AddNewWave(wave);
			
			// Start 1071.
			fullTime += 40f;
			//33
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// Volt Tail at 0 and a Cold_Pro TriangleR at 15, identical on all four paths.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave);
			
			// Start 1111.
			fullTime += 40f;
			//34
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// First CikCak block: a DunaWorm_Pro Tail at 0, then at 3 a CikCak of Rabies_Mini that
			// takes the unit type and 4f.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(3f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(3f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(3f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(3f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4f);
			AddNewWave(wave);

			// Gap of 35. Start 1146.
			fullTime += 35f;
			//35
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// Four identical H1N1 tails, with paths 2 and 3 starting at 4.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 3f);
			AddNewWave(wave);
			
			// Gap of 30. Start 1176.
			fullTime += 30f;
			//36
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Uniform Volt tails on every path, all at offset 0.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 3f);
			AddNewWave(wave);
			
			// Start 1216.
			fullTime += 40f;
			//37
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Same shape as the //31 wave, but the follow-up block at 1.5 is a Cold_Pro TriangleR
			// instead of a Tail.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave);
						
			// Start 1256.
			fullTime += 40f;
			//38
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Nicotine_Pro tails ending in 2f. Paths 1 and 2 use 4f and paths 0 and 3 use 3f, and
			// odd paths start at 1.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3f, 0, 2f);
			wave.SetPathIndex(1);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4f, 0, 2f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4f, 0, 2f);
			wave.SetPathIndex(3);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3f, 0, 2f);
			AddNewWave(wave);
			
			// Gap of 45. Start 1301.
			fullTime += 45f;
			//39
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// The wave above with each second argument raised by one: 4f on paths 0 and 3, 5f on
			// paths 1 and 2.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4f, 0, 2f);
			wave.SetPathIndex(1);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 5f, 0, 2f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 5f, 0, 2f);
			wave.SetPathIndex(3);wave.SetTimeMove(1f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 4f, 0, 2f);
			AddNewWave(wave);
			
			// Start 1346.
			fullTime += 45f;
			//40
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Paths 2 and 3 shift their first two blocks by 4, to 4 and 12, but keep the
			// DunaWorm_Pro Tail at 14. On those paths the last two blocks are therefore 2 apart
			// instead of 6.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2f, 0, 4f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2f, 0, 4f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(12f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2f, 0, 4f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(12f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2f, 0, 4f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			AddNewWave(wave);
			
			// Gap of 50. Start 1396.
			fullTime += 50;
			//41
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Offsets vary by path. The H1N1 Tail comes at 6 on paths 0 and 1 and at 8 on paths 2
			// and 3, and only path 3 delays its triangle, to 4.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);
			wave.SetPathIndex(3);wave.SetTimeMove(4f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);
			AddNewWave(wave);
			
			// Start 1431.
			fullTime += 35f;
			//42
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// First of three H1N1-only waves ending in 4f. This one uses 2f on paths 0 and 3 and
			// 3f on paths 1 and 2. The next two use 3f and then 5f on every path.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 4f);
			AddNewWave(wave);
			
			// Start 1466.
			fullTime += 35f;
			//43
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3f, 0, 4f);
			AddNewWave(wave);
			
			// Start 1501.
			fullTime += 35f;
			//44
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5f, 0, 4f);
			AddNewWave(wave);
			
			// Start 1536.
			fullTime += 35f;
			//45
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Rocky Tail at 0, with 2f on paths 0 and 3 and 1f on paths 1 and 2, then an H1N1 Tail
			// at 8.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 2f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 2f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4f, 0, 4f);
			AddNewWave(wave);
			
			// Start 1571.
			fullTime += 35f;
			//46
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Three blocks per path: Rocky, a Cold_Pro TriangleR at 8, and a DunaWorm_Pro Tail at
			// 14. That last tail is 2f on paths 0 and 3 and 1f on paths 1 and 2.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(8f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2f, 0, 4f);
			AddNewWave(wave);
			
			// Gap of 30. Start 1601.
			fullTime += 30f;
			//47
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Paths 0 and 2 get a third block, a DunaWorm_Pro Tail at 21. Paths 1 and 3 stop after
			// the H1N1 Tail at 15.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);	wave.SetTimeMove(21f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);	wave.SetTimeMove(21f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1f);	wave.SetTimeMove(15f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);
			AddNewWave(wave);
			
			// Gap of 50. Start 1651.
			fullTime += 50f;
			//48			
			wave = new WaveData(0, startWaveTime + fullTime, false);
			// Argument forms are mixed: paths 0 and 1 use the four-argument Tail ending in 1f for
			// AlcoholA, while paths 2 and 3 use the two-argument Tail for AlcoholB. Rocky leads on
			// paths 0 and 2, and the Alcohol tails start at 6 on every path.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 3f, 0,1f);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 20f, 0,1f);
			wave.SetPathIndex(1);wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 18f, 0,1f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 3f, 0,1f);	wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 18f);
			wave.SetPathIndex(3);wave.SetTimeMove(6f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 20f);
			AddNewWave(wave);
								
			// Gap of 48. Start 1699.
			fullTime += 48f;
			//49
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// A Rabies_Mini CikCak with 6f on all four paths and no other blocks.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6f);
			AddNewWave(wave);
			//50
			fullTime += 10f;
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Volt Tail with 7f and a final 3f, then an Angina_Pro TriangleR at 1.5, the same on
			// all paths.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 7f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 7f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 7f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 7f, 0, 3f);	wave.SetTimeMove(1.5f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			AddNewWave(wave);
			
			// Gap of 55. Start 1764.
			fullTime += 55f;
			//51
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Eight blocks per path at offsets 0, 7, 9, 14, 28, 34, 42 and 50. Path 0 has a Flu
			// Quad2 at 7 where the other paths have a Flu Tail. Paths 1 and 3 carry larger second
			// arguments than paths 0 and 2: Flu 2f, DunaWorm 2f, H1N1 5f, Volt 4f and DunaWorm_Pro
			// 2f.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);	wave.SetTimeMove(50f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2f, 0, 4f);	wave.SetTimeMove(50f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f, 0, 4f);	wave.SetTimeMove(50f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 2f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 5f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2f, 0, 4f);	wave.SetTimeMove(50f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave);
				
			// The int 75 is widened to float. Start 16 + 1823 = 1839.
			fullTime += 75;
			//52
			wave = new WaveData(0, startWaveTime + fullTime, false); 
			// Eight blocks per path, ending with a Rabies_Mini CikCak at 60 that has 6f on paths 0
			// and 2 and 3f on paths 1 and 3. Path 3 differs in two places: a Flu Quad2 at 7, and
			// its second Volt Tail at 32 instead of 34.
			wave.SetPathIndex(0);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(60f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6f);
			wave.SetPathIndex(1);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(60f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 3f);
			wave.SetPathIndex(2);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 2f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2f, 0, 2f);	wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(34f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(60f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6f);
			wave.SetPathIndex(3);wave.SetTimeMove(0f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3f, 0, 2f);	wave.SetTimeMove(7f);wave.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 2f);	wave.SetTimeMove(9f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2f);	wave.SetTimeMove(14f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1f, 0, 2f);		wave.SetTimeMove(28f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(32f);wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4f, 0, 1f);	wave.SetTimeMove(42f);wave.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);	wave.SetTimeMove(60f);wave.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 3f);
			AddNewWave(wave);
			
			// Largest gap, 90. Start 16 + 1913 = 1929.
			fullTime += 90f;
			//53
			wave = new WaveData(0, startWaveTime + fullTime, false); 
            // The last wave uses path 0 alone: one CancerBoss Tail, with the int literals 2, 0 and
            // 6 where most other four-argument calls pass floats.
            wave.SetPathIndex(0); wave.SetTimeMove(0f); wave.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 2, 0, 6);
            AddNewWave(wave);
			
			fullTime += 45f;
		}
		
		/// <summary>
		/// Runs the base sound setup first, then tries to load a background track and make it loop.
		/// </summary>
		protected override void SetupSound()
		{
			base.SetupSound();
			// Loads by key with the BackgroundMusic tag. var m takes whatever type Load returns.
			var m = this.sound.Load("SND_Level_13_HeartBeat", SoundEffects.Sound.Tag.BackgroundMusic);
			// When Load returns null, the rest of this block is skipped and no custom track is set
			// here.
			if (m != null)
			{
				// Looping is set on the track before it is handed to SetCustomGameMusic.
				m.SetLooping(true);
				this.sound.SetCustomGameMusic(m);
			}
		}
	}
}
