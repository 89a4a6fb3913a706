/*
 * Configures one level by overriding two WaveConfig hooks. SetupLevel sets level-wide values: the
 * name key, the hero panel side, building level caps, the player's starting values, rewards and a
 * wave-type restriction. SetupWaves builds thirty-eight WaveData objects and registers each one
 * with AddNewWave, in order. Inside a wave, the block calls never name a path, so the most recent
 * SetPathIndex decides where each block goes and the order of the lines matters. Each wave's
 * second constructor argument comes from a running total, so changing one increment shifts every
 * later wave. SetupLevel also writes into static building caps and into configuration reached
 * through Global, and those values outlive this object.
 */
namespace Waves
{
	using Buildings;
	using UI.AboutLevel;
	using UI.Heroes;
	using UnityEngine;
	using System;

	/// <summary>
	/// Declares no fields of its own. Everything it sets goes through members it inherits, such as
	/// player, priceForNextWave and recommendedPillForLevel, or through static and global state.
	/// </summary>
	public class LevelConfig_10_GallBladder : WaveConfig
	{
		/// <summary>
		/// Adds nothing to the base constructor. Both setup methods are protected overrides, so
		/// only code in the WaveConfig hierarchy can run them.
		/// </summary>
		public LevelConfig_10_GallBladder () : base ( ) {  }
		
		/// <summary>
		/// Level-wide settings, written as plain assignments and setter calls with no branching.
		/// Running it again writes the same values again.
		/// </summary>
		protected override void SetupLevel ( ) {
			this.SetLevelNameLocalized ( "Level_10_GallBladder" );
			this.SetHeroPanelOritentation ( HeroPanel.Orientation.Top );
			
			// These caps are assigned through the type names, so they are static. Every building
			// of each type shares them, and they stay in place after this level until other code
			// assigns them again. Here oxygen and blood buildings get 10, shooting and artillery
			// get 4, and vitamin buildings get 3.
			OxygenBuilding.maxLevel		= 10;
			BloodElevator.maxLevel		= 10;
			ShootingBuilding.maxLevel	= 4;
			VitamineBuilding.maxLevel	= 3;
			ArtilleryBuilding.maxLevel	= 4;

			// This level starts the player with 20 lives and 850 oxygen.
			player
				.Set ( lives: 20, oxygen: 850 );
			priceForNextWave = 60;

			// Writes into configuration reached through Global, not into this level object. Any
			// later reader of Nicotine.hiddenTime sees 12 unless other code resets it.
			Global.Config.Units.Nicotine.hiddenTime = 12;

            this.recommendedPillForLevel = 36;
			// The two diamond values are passed positionally as 250 and 260. Their order follows
			// the parameter order of SetDiamonds.
			this.SetDiamonds ( 250, 260 );
			// Adds a restriction of type WaveTypes. Its text is given as a key string, and the
			// third constructor argument is passed as null.
			this.AddRestriction ( new GameRestriction ( GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy2", null ) );
		}
		
		/// <summary>
		/// Builds every wave in order. Every wave uses the same pattern: create a WaveData, then
		/// for path indices 0, 2, 3 and 1 in that order set the path, set a time offset and add one
		/// or more blocks, then hand the wave to AddNewWave. After each wave, r is increased so the
		/// next wave gets a larger second constructor argument.
		/// </summary>
		protected override void SetupWaves ( ) {
            // Base value added to every wave's second constructor argument. Changing it shifts all
            // thirty-eight waves by the same amount without changing the gaps between them.
            var m = 16;
 			// Running total added on top of m. It is a float, so m + r is a float as well. It
 			// starts at 0, so the first wave gets exactly 16.
 			var r = 0f;

			// First wave, second argument 16 + 0 = 16. Each path gets one Tail block with 2 as its
			// second argument, alternating Angina_Pro on paths 0 and 3 with Cold_Pro on paths 2
			// and 1.
			WaveData wave01 = new WaveData (0, m + r, false);
			// SetPathIndex and SetTimeMove come before the block they govern. A block added before
			// them would take the previous path and offset instead.
			wave01.SetPathIndex(0);
			wave01.SetTimeMove(0);
			wave01.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);
			wave01.SetPathIndex(2);
			wave01.SetTimeMove(0);
			wave01.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
			wave01.SetPathIndex(3);
			wave01.SetTimeMove(0);
			wave01.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);
			wave01.SetPathIndex(1);
			wave01.SetTimeMove(0);
			wave01.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
			// The wave is registered only after all its blocks are added. The code does not touch
			// wave01 again after this call.
			AddNewWave(wave01);
            // The increment written after a wave sets the gap to the next wave. Adding 25 here
            // gives wave02 the value 16 + 25 = 41.
            r += 25;

			// Value 41. Same alternation as wave01: Angina_Pro on paths 0 and 3, Cold_Pro on paths
			// 2 and 1. Each path has a single TriangleR block instead of a Tail.
			WaveData wave02 = new WaveData (0, m + r, false);
			wave02.SetPathIndex(0);
			wave02.SetTimeMove(0);
			wave02.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave02.SetPathIndex(2);
			wave02.SetTimeMove(0);
			wave02.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave02.SetPathIndex(3);
			wave02.SetTimeMove(0);
			wave02.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave02.SetPathIndex(1);
			wave02.SetTimeMove(0);
			wave02.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave02);
            r += 30;

			// Value 16 + 55 = 71. Each path gets a TriangleR at offset 0, then at offset 5 a
			// one-unit Tail of the other unit type. For example, path 0 has an Angina_Pro triangle
			// followed by a Cold_Pro tail.
			WaveData wave03 = new WaveData (0, m + r, false);
			wave03.SetPathIndex(0);
			wave03.SetTimeMove(0);
			wave03.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			// SetTimeMove is called again without changing the path, so the Tail below stays on
			// the same path as the triangle above, only at offset 5.
			wave03.SetTimeMove(5);
			wave03.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 1);
			wave03.SetPathIndex(2);
			wave03.SetTimeMove(0);
			wave03.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave03.SetTimeMove(5);
			wave03.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 1);
			wave03.SetPathIndex(3);
			wave03.SetTimeMove(0);
			wave03.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave03.SetTimeMove(5);
			wave03.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 1);
			wave03.SetPathIndex(1);
			wave03.SetTimeMove(0);
			wave03.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave03.SetTimeMove(5);
			wave03.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 1);
			AddNewWave(wave03);
            r += 35;

			// Value 106. Each path gets two TriangleR blocks at offsets 0 and 8. The second block
			// uses the other unit type, and paths 0 and 3 start with Cold_Pro while paths 2 and 1
			// start with Angina_Pro.
			WaveData wave04 = new WaveData (0, m + r, false);
			wave04.SetPathIndex(0);
			wave04.SetTimeMove(0);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave04.SetTimeMove(8);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave04.SetPathIndex(2);
			wave04.SetTimeMove(0);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave04.SetTimeMove(8);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave04.SetPathIndex(3);
			wave04.SetTimeMove(0);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave04.SetTimeMove(8);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave04.SetPathIndex(1);
			wave04.SetTimeMove(0);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave04.SetTimeMove(8);
			wave04.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave04);
            r += 40;

			// Value 146. Each path has a TriangleR at offset 0. Flu tails are added only on paths
			// 0 and 1, at offset 9.
			WaveData wave05 = new WaveData (0, m + r, false);
			wave05.SetPathIndex(0);
			wave05.SetTimeMove(0);
			wave05.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave05.SetTimeMove(9);
			wave05.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
			wave05.SetPathIndex(2);
			wave05.SetTimeMove(0);
			wave05.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave05.SetTimeMove(9);
			wave05.SetPathIndex(3);
			wave05.SetTimeMove(0);
			wave05.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave05.SetTimeMove(9);
			wave05.SetPathIndex(1);
			wave05.SetTimeMove(0);
			wave05.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave05.SetTimeMove(9);
			wave05.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
			AddNewWave(wave05);
            r += 40;

			// Value 186. Same layout as wave05, with DunaWorm in place of Flu: one tail on each of
			// paths 0 and 1, at offset 7.
			WaveData wave06 = new WaveData (0, m + r, false);
			wave06.SetPathIndex(0);
			wave06.SetTimeMove(0);
			wave06.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave06.SetTimeMove(7);
			wave06.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave06.SetPathIndex(2);
			wave06.SetTimeMove(0);
			wave06.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave06.SetTimeMove(7);
			wave06.SetPathIndex(3);
			wave06.SetTimeMove(0);
			wave06.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave06.SetTimeMove(7);
			wave06.SetPathIndex(1);
			wave06.SetTimeMove(0);
			wave06.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave06.SetTimeMove(7);
			wave06.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			AddNewWave(wave06);
            r += 35;

			// Value 221. Every path gets a TriangleR at 0 and a one-unit Volt tail at 7, with the
			// triangle types alternating Cold_Pro and Angina_Pro across paths 0, 2, 3 and 1.
			WaveData wave07 = new WaveData (0, m + r, false);
			wave07.SetPathIndex(0);
			wave07.SetTimeMove(0);
			wave07.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave07.SetTimeMove(7);
			wave07.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			wave07.SetPathIndex(2);
			wave07.SetTimeMove(0);
			wave07.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave07.SetTimeMove(7);
			wave07.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			wave07.SetPathIndex(3);
			wave07.SetTimeMove(0);
			wave07.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave07.SetTimeMove(7);
			wave07.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			wave07.SetPathIndex(1);
			wave07.SetTimeMove(0);
			wave07.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave07.SetTimeMove(7);
			wave07.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			AddNewWave(wave07);
            r += 35;

			// Value 256. Every path gets a Cold_Pro Tail with second argument 2 at offset 0.
			// DunaWorm tails at offset 2 are added only under paths 2 and 3.
			WaveData wave08 = new WaveData (0, m + r, false);
			wave08.SetPathIndex(0);
			wave08.SetTimeMove(0);
			wave08.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
			wave08.SetTimeMove(2);
			wave08.SetPathIndex(2);
			wave08.SetTimeMove(0);
			wave08.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
			wave08.SetTimeMove(2);
			wave08.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave08.SetPathIndex(3);
			wave08.SetTimeMove(0);
			wave08.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
			wave08.SetTimeMove(2);
			wave08.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave08.SetPathIndex(1);
			wave08.SetTimeMove(0);
			wave08.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
			wave08.SetTimeMove(2);
			AddNewWave(wave08);
            r += 35;

			// Value 291. All four paths are identical: a Cold_Pro TriangleR at 0 and a one-unit
			// Volt tail at 8.
			WaveData wave09 = new WaveData (0, m + r, false);
			wave09.SetPathIndex(0);
			wave09.SetTimeMove(0);
			wave09.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave09.SetTimeMove(8);
			wave09.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			wave09.SetPathIndex(2);
			wave09.SetTimeMove(0);
			wave09.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave09.SetTimeMove(8);
			wave09.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			wave09.SetPathIndex(3);
			wave09.SetTimeMove(0);
			wave09.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave09.SetTimeMove(8);
			wave09.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			wave09.SetPathIndex(1);
			wave09.SetTimeMove(0);
			wave09.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave09.SetTimeMove(8);
			wave09.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
			AddNewWave(wave09);
            r += 35;

			// Value 326. Paths 0 and 3 get a single Cold_Pro TriangleR. Paths 2 and 1 use a Quad2
			// block with second argument 1, followed by a Cholesterol tail at offset 3.
			WaveData wave10 = new WaveData (0, m + r, false);
			wave10.SetPathIndex(0);
			wave10.SetTimeMove(0);
			wave10.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave10.SetPathIndex(2);
			wave10.SetTimeMove(0);
			wave10.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 1);
			wave10.SetTimeMove(3);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1);

			wave10.SetPathIndex(3);
			wave10.SetTimeMove(0);
			wave10.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave10.SetPathIndex(1);
			wave10.SetTimeMove(0);
			wave10.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 1);
			wave10.SetTimeMove(3);
			wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1);
			AddNewWave(wave10);
            r += 40;

			// Value 366. Only H1N1, one per path. Paths 3 and 1 start at offset 4 instead of 0, so
			// they lag the first two paths by 4. wave27 repeats this wave block for block.
			WaveData wave11 = new WaveData (0, m + r, false);
			wave11.SetPathIndex(0);
			wave11.SetTimeMove(0);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave11.SetPathIndex(2);
			wave11.SetTimeMove(0);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave11.SetPathIndex(3);
			wave11.SetTimeMove(4);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave11.SetPathIndex(1);
			wave11.SetTimeMove(4);
			wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			AddNewWave(wave11);
            r += 30;

			// Value 396. Blocks are added only under path indices 0 and 3. On path 3 the triangle
			// sits at offset 4 and the H1N1 tail at 12, keeping the same gap of 8 as path 0.
			WaveData wave12 = new WaveData (0, m + r, false);
			wave12.SetPathIndex(0);
			wave12.SetTimeMove(0);
			wave12.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave12.SetTimeMove(8);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave12.SetPathIndex(2);
			wave12.SetPathIndex(3);
			wave12.SetTimeMove(4);
			wave12.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave12.SetTimeMove(12);
			wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave12.SetPathIndex(1);
			AddNewWave(wave12);
            r += 35;

			// Value 431. All four paths are identical, each with three TriangleR blocks at offsets
			// 0, 8 and 18: Angina_Pro first, then Cold_Pro twice. The increment after this wave is
			// 50, so the next wave gets 481.
			WaveData wave13 = new WaveData (0, m + r, false);
			wave13.SetPathIndex(0);
			wave13.SetTimeMove(0);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave13.SetTimeMove(8);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(18);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave13.SetPathIndex(2);
			wave13.SetTimeMove(0);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave13.SetTimeMove(8);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(18);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave13.SetPathIndex(3);
			wave13.SetTimeMove(0);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave13.SetTimeMove(8);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(18);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave13.SetPathIndex(1);
			wave13.SetTimeMove(0);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave13.SetTimeMove(8);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave13.SetTimeMove(18);
			wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			AddNewWave(wave13);
            r += 50;

			// Value 481. Same timing as wave13 on every path, but the block at offset 18 is a
			// one-unit Volt tail instead of a third triangle.
			WaveData wave14 = new WaveData (0, m + r, false);
			wave14.SetPathIndex(0);
			wave14.SetTimeMove(0);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave14.SetTimeMove(8);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave14.SetTimeMove(18);
			wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			wave14.SetPathIndex(2);
			wave14.SetTimeMove(0);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave14.SetTimeMove(8);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave14.SetTimeMove(18);
			wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			wave14.SetPathIndex(3);
			wave14.SetTimeMove(0);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave14.SetTimeMove(8);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave14.SetTimeMove(18);
			wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			wave14.SetPathIndex(1);
			wave14.SetTimeMove(0);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave14.SetTimeMove(8);
			wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave14.SetTimeMove(18);
			wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			AddNewWave(wave14);
            r += 50;

			// Value 531. Identical to wave14 except that the offset-18 tail uses DunaWorm instead
			// of Volt.
			WaveData wave15 = new WaveData (0, m + r, false);
			wave15.SetPathIndex(0);
			wave15.SetTimeMove(0);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave15.SetTimeMove(8);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave15.SetTimeMove(18);
			wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

			wave15.SetPathIndex(2);
			wave15.SetTimeMove(0);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave15.SetTimeMove(8);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave15.SetTimeMove(18);
			wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

			wave15.SetPathIndex(3);
			wave15.SetTimeMove(0);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave15.SetTimeMove(8);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave15.SetTimeMove(18);
			wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

			wave15.SetPathIndex(1);
			wave15.SetTimeMove(0);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave15.SetTimeMove(8);
			wave15.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave15.SetTimeMove(18);
			wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);

			AddNewWave(wave15);
            r += 50;

			// Value 581. Every path gets an Angina_Pro TriangleR at 0, a DunaWorm tail at 6 and an
			// Alcohol tail at 12.
			WaveData wave16 = new WaveData (0, m + r, false);
			wave16.SetPathIndex(0);
			wave16.SetTimeMove(0);
			wave16.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave16.SetTimeMove(6);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave16.SetTimeMove(12);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 1);

			wave16.SetPathIndex(2);
			wave16.SetTimeMove(0);
			wave16.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave16.SetTimeMove(6);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave16.SetTimeMove(12);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 1);

			wave16.SetPathIndex(3);
			wave16.SetTimeMove(0);
			wave16.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave16.SetTimeMove(6);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave16.SetTimeMove(12);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 1);

			wave16.SetPathIndex(1);
			wave16.SetTimeMove(0);
			wave16.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave16.SetTimeMove(6);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave16.SetTimeMove(12);
			wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Alcohol, 1);

			AddNewWave(wave16);
            r += 50;

			// Value 631. From here the Tail calls pass place and interval by name. AlcoholA goes
			// on paths 0 and 3 at offset 0, and AlcoholB goes on paths 2 and 1 at offset 2. Every
			// tail has second argument 3 and interval 3.
			WaveData wave17 = new WaveData (0, m + r, false);
			wave17.SetPathIndex(0);
			wave17.SetTimeMove(0);
			wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 3, place: 0, interval: 3);
			wave17.SetPathIndex(2);
			wave17.SetTimeMove(2);
			wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3, place: 0, interval: 3);
			wave17.SetPathIndex(3);
			wave17.SetTimeMove(0);
			wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 3, place: 0, interval: 3);
			wave17.SetPathIndex(1);
			wave17.SetTimeMove(2);
			wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 3, place: 0, interval: 3);
			AddNewWave(wave17);
            r += 25;

			// Value 656. This is the first wave whose third constructor argument is true; waves 22
			// and 34 to 38 pass true as well. Paths 0 and 2 start at offset 0, path 3 at 0.5 and
			// path 1 at 2.
			WaveData wave18 = new WaveData (0, m + r, true);
			wave18.SetPathIndex(0);
			wave18.SetTimeMove(0);
			wave18.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 2);
			wave18.SetPathIndex(2);
			wave18.SetTimeMove(0);
			wave18.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 2);
			wave18.SetPathIndex(3);
			// The 0.5f literal shows that SetTimeMove accepts fractional offsets, not only whole
			// numbers.
			wave18.SetTimeMove(0.5f);
			wave18.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, place: 0, interval: 2);
			wave18.SetPathIndex(1);
			wave18.SetTimeMove(2);
			wave18.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 2);
			AddNewWave(wave18);
            r += 35;

			// Value 691. Same pattern as wave17, AlcoholA at 0 on paths 0 and 3 and AlcoholB at 2
			// on paths 2 and 1, but each tail has second argument 4.
			WaveData wave19 = new WaveData (0, m + r, false);
			wave19.SetPathIndex(0);
			wave19.SetTimeMove(0);
			wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 3);
			wave19.SetPathIndex(2);
			wave19.SetTimeMove(2);
			wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, place: 0, interval: 3);
			wave19.SetPathIndex(3);
			wave19.SetTimeMove(0);
			wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 3);
			wave19.SetPathIndex(1);
			wave19.SetTimeMove(2);
			wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, place: 0, interval: 3);
			AddNewWave(wave19);
            r += 40;

			// Value 731. Each path gets an AlcoholA tail with second argument 3 at offset 0,
			// followed by an AlcoholB tail with second argument 2 at offset 2. Both use interval
			// 4.
			WaveData wave20 = new WaveData (0, m + r, false);
			wave20.SetPathIndex(0);
			wave20.SetTimeMove(0);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 3, place: 0, interval: 4);
			wave20.SetTimeMove(2);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 2, place: 0, interval: 4);
			wave20.SetPathIndex(2);
			wave20.SetTimeMove(0);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 3, place: 0, interval: 4);
			wave20.SetTimeMove(2);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 2, place: 0, interval: 4);
			wave20.SetPathIndex(3);
			wave20.SetTimeMove(0);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 3, place: 0, interval: 4);
			wave20.SetTimeMove(2);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 2, place: 0, interval: 4);
			wave20.SetPathIndex(1);
			wave20.SetTimeMove(0);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 3, place: 0, interval: 4);
			wave20.SetTimeMove(2);
			wave20.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 2, place: 0, interval: 4);
			AddNewWave(wave20);
            r += 40;

			// Value 771. Every path gets an Angina_Pro triangle at 0 and a DunaWorm tail at 6. The
			// Volt tail comes at 12 on path 0 but at 14 on the other three paths.
			WaveData wave21 = new WaveData (0, m + r, false);
			wave21.SetPathIndex(0);
			wave21.SetTimeMove(0);
			wave21.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave21.SetTimeMove(6);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave21.SetTimeMove(12);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			wave21.SetPathIndex(2);
			wave21.SetTimeMove(0);
			wave21.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave21.SetTimeMove(6);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave21.SetTimeMove(14);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			wave21.SetPathIndex(3);
			wave21.SetTimeMove(0);
			wave21.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave21.SetTimeMove(6);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave21.SetTimeMove(14);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			wave21.SetPathIndex(1);
			wave21.SetTimeMove(0);
			wave21.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
			wave21.SetTimeMove(6);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			wave21.SetTimeMove(14);
			wave21.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);

			AddNewWave(wave21);
            r += 50;

			// Value 821, third argument true. Every path gets a Volt tail with second argument 4
			// and interval 3 at offset 0. waves 24 and 28 use the same blocks with the flag false.
			WaveData wave22 = new WaveData (0, m + r, true);
			wave22.SetPathIndex(0);
			wave22.SetTimeMove(0);
			wave22.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			wave22.SetPathIndex(2);
			wave22.SetTimeMove(0);
			wave22.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			wave22.SetPathIndex(3);
			wave22.SetTimeMove(0);
			wave22.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			wave22.SetPathIndex(1);
			wave22.SetTimeMove(0);
			wave22.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			AddNewWave(wave22);
            r += 40;

			// Value 861. Each path gets a Volt tail with second argument 3 at 0, followed by a
			// Cold_Pro tail with the same settings at 1.5.
			WaveData wave23 = new WaveData (0, m + r, false);
			wave23.SetPathIndex(0);
			wave23.SetTimeMove(0);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave23.SetTimeMove(1.5f);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, place: 0, interval: 3);
			wave23.SetPathIndex(2);
			wave23.SetTimeMove(0);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave23.SetTimeMove(1.5f);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, place: 0, interval: 3);
			wave23.SetPathIndex(3);
			wave23.SetTimeMove(0);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave23.SetTimeMove(1.5f);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, place: 0, interval: 3);
			wave23.SetPathIndex(1);
			wave23.SetTimeMove(0);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave23.SetTimeMove(1.5f);
			wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 3, place: 0, interval: 3);
			AddNewWave(wave23);
            r += 40;

			// Value 901. Block for block, this matches wave22 apart from the false third argument.
			// wave28 repeats it.
			WaveData wave24 = new WaveData (0, m + r, false);
			wave24.SetPathIndex(0);
			wave24.SetTimeMove(0);
			wave24.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			wave24.SetPathIndex(2);
			wave24.SetTimeMove(0);
			wave24.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			wave24.SetPathIndex(3);
			wave24.SetTimeMove(0);
			wave24.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			wave24.SetPathIndex(1);
			wave24.SetTimeMove(0);
			wave24.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			AddNewWave(wave24);
            r += 40;

			// Value 941. Each path gets a Volt tail with second argument 3 at 0 and a Cold_Pro
			// TriangleR at 15. wave29 uses the same blocks with the triangle at 1.5 instead.
			WaveData wave25 = new WaveData (0, m + r, false);
			wave25.SetPathIndex(0);
			wave25.SetTimeMove(0);
			wave25.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave25.SetTimeMove(15);
			wave25.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave25.SetPathIndex(2);
			wave25.SetTimeMove(0);
			wave25.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave25.SetTimeMove(15);
			wave25.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave25.SetPathIndex(3);
			wave25.SetTimeMove(0);
			wave25.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave25.SetTimeMove(15);
			wave25.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave25.SetPathIndex(1);
			wave25.SetTimeMove(0);
			wave25.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave25.SetTimeMove(15);
			wave25.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			AddNewWave(wave25);
            r += 40;

			// Value 981. Each path gets a single CikCak block of Rabies_Mini with 6 as its second
			// argument. The following increment of 25 is among the shortest gaps in the level.
			WaveData wave26 = new WaveData (0, m + r, false);
			wave26.SetPathIndex(0);
			wave26.SetTimeMove(0);
			wave26.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

			wave26.SetPathIndex(2);
			wave26.SetTimeMove(0);
			wave26.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

			wave26.SetPathIndex(3);
			wave26.SetTimeMove(0);
			wave26.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);

			wave26.SetPathIndex(1);
			wave26.SetTimeMove(0);
			wave26.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 6);
			AddNewWave(wave26);
            r += 25;

			// Value 1006. An exact repeat of wave11: one H1N1 per path, with paths 3 and 1 delayed
			// to offset 4.
			WaveData wave27 = new WaveData (0, m + r, false);
			wave27.SetPathIndex(0);
			wave27.SetTimeMove(0);
			wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave27.SetPathIndex(2);
			wave27.SetTimeMove(0);
			wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave27.SetPathIndex(3);
			wave27.SetTimeMove(4);
			wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave27.SetPathIndex(1);
			wave27.SetTimeMove(4);
			wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			AddNewWave(wave27);
            r += 30;

			// Value 1036. Identical blocks to wave24: one Volt tail per path with second argument
			// 4 and interval 3.
			WaveData wave28 = new WaveData (0, m + r, false);
			wave28.SetPathIndex(0);
			wave28.SetTimeMove(0);
			wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);

			wave28.SetPathIndex(2);
			wave28.SetTimeMove(0);
			wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);

			wave28.SetPathIndex(3);
			wave28.SetTimeMove(0);
			wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);

			wave28.SetPathIndex(1);
			wave28.SetTimeMove(0);
			wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 4, place: 0, interval: 3);
			AddNewWave(wave28);
            r += 40;

			// Value 1076. Same blocks as wave25, but the Cold_Pro triangle follows the Volt tail
			// after 1.5 instead of 15.
			WaveData wave29 = new WaveData (0, m + r, false);
			wave29.SetPathIndex(0);
			wave29.SetTimeMove(0);
			wave29.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave29.SetTimeMove(1.5f);
			wave29.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave29.SetPathIndex(2);
			wave29.SetTimeMove(0);
			wave29.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave29.SetTimeMove(1.5f);
			wave29.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave29.SetPathIndex(3);
			wave29.SetTimeMove(0);
			wave29.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave29.SetTimeMove(1.5f);
			wave29.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			wave29.SetPathIndex(1);
			wave29.SetTimeMove(0);
			wave29.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3, place: 0, interval: 3);
			wave29.SetTimeMove(1.5f);
			wave29.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);

			AddNewWave(wave29);
            r += 40;

			// Value 1116. Paths 0 and 2 start at 0 with H1N1 at 8. Paths 3 and 1 start at 4 with
			// H1N1 at 12, so every path keeps a gap of 8 between its two blocks.
			WaveData wave30 = new WaveData (0, m + r, false);
			wave30.SetPathIndex(0);
			wave30.SetTimeMove(0);
			wave30.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave30.SetTimeMove(8);
			wave30.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave30.SetPathIndex(2);
			wave30.SetTimeMove(0);
			wave30.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave30.SetTimeMove(8);
			wave30.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave30.SetPathIndex(3);
			wave30.SetTimeMove(4);
			wave30.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave30.SetTimeMove(12);
			wave30.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			wave30.SetPathIndex(1);
			wave30.SetTimeMove(4);
			wave30.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave30.SetTimeMove(12);
			wave30.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
			AddNewWave(wave30);
            r += 35;

			// Value 1151. H1N1 tails here have second argument 2 and interval 2. The offsets
			// differ by path: 0 and 6 on paths 0 and 2, 0 and 8 on path 3, 4 and 8 on path 1.
			WaveData wave31 = new WaveData (0, m + r, false);
			wave31.SetPathIndex(0);
			wave31.SetTimeMove(0);
			wave31.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave31.SetTimeMove(6);
			wave31.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			wave31.SetPathIndex(2);
			wave31.SetTimeMove(0);
			wave31.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave31.SetTimeMove(6);
			wave31.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			wave31.SetPathIndex(3);
			wave31.SetTimeMove(0);
			wave31.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave31.SetTimeMove(8);
			wave31.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			wave31.SetPathIndex(1);
			wave31.SetTimeMove(4);
			wave31.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave31.SetTimeMove(8);
			wave31.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			AddNewWave(wave31);
            r += 35;

			// Value 1186. H1N1 only: one tail per path with second argument 2 and interval 4, all
			// starting at offset 0.
			WaveData wave32 = new WaveData (0, m + r, false);
			wave32.SetPathIndex(0);
			wave32.SetTimeMove(0);
			wave32.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 4);
			wave32.SetPathIndex(2);
			wave32.SetTimeMove(0);
			wave32.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 4);
			wave32.SetPathIndex(3);
			wave32.SetTimeMove(0);
			wave32.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 4);
			wave32.SetPathIndex(1);
			wave32.SetTimeMove(0);
			wave32.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 4);
			AddNewWave(wave32);
            r += 35;

			// Value 1221. Each path gets a one-unit Rocky tail at 0 and a Cold_Pro TriangleR at 8.
			WaveData wave33 = new WaveData (0, m + r, false);
			wave33.SetPathIndex(0);
			wave33.SetTimeMove(0);
			wave33.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave33.SetTimeMove(8);
			wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave33.SetPathIndex(2);
			wave33.SetTimeMove(0);
			wave33.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave33.SetTimeMove(8);
			wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave33.SetPathIndex(3);
			wave33.SetTimeMove(0);
			wave33.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave33.SetTimeMove(8);
			wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			wave33.SetPathIndex(1);
			wave33.SetTimeMove(0);
			wave33.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave33.SetTimeMove(8);
			wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			AddNewWave(wave33);
            r += 30;

			// Value 1251, third argument true. Each path gets a Rocky tail at 0 and, at 15, an
			// H1N1 tail with second argument 1 and interval 2.
			WaveData wave34 = new WaveData (0, m + r, true);
			wave34.SetPathIndex(0);
			wave34.SetTimeMove(0);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave34.SetTimeMove(15);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, place: 0, interval: 2);
			wave34.SetPathIndex(2);
			wave34.SetTimeMove(0);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave34.SetTimeMove(15);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, place: 0, interval: 2);
			wave34.SetPathIndex(3);
			wave34.SetTimeMove(0);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave34.SetTimeMove(15);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, place: 0, interval: 2);
			wave34.SetPathIndex(1);
			wave34.SetTimeMove(0);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1);
			wave34.SetTimeMove(15);
			wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, place: 0, interval: 2);
			AddNewWave(wave34);
            r += 40;

			// Value 1291, flag true. Each path gets an AlcoholA tail at 0 and an AlcoholB tail at
			// 2, both with interval 4. The second argument differs by path: 6 on path 0, 4 on
			// paths 2 and 3, and 5 on path 1.
			WaveData wave35 = new WaveData (0, m + r, true);
			wave35.SetPathIndex(0);
			wave35.SetTimeMove(0);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 6, place: 0, interval: 4);
			wave35.SetTimeMove(2);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 6, place: 0, interval: 4);
			wave35.SetPathIndex(2);
			wave35.SetTimeMove(0);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 4);
			wave35.SetTimeMove(2);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, place: 0, interval: 4);
			wave35.SetPathIndex(3);
			wave35.SetTimeMove(0);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 4, place: 0, interval: 4);
			wave35.SetTimeMove(2);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 4, place: 0, interval: 4);
			wave35.SetPathIndex(1);
			wave35.SetTimeMove(0);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 5, place: 0, interval: 4);
			wave35.SetTimeMove(2);
			wave35.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 5, place: 0, interval: 4);
			AddNewWave(wave35);
            // The increment of 75 is one of the two largest in the level, so wave36 gets 1291 + 75
            // = 1366.
            r += 75;

			// Value 1366, flag true. Each path gets one CikCak block of Rabies_Mini with second
			// argument 4, down from 6 in wave26. Only 20 is added before the next wave.
			WaveData wave36 = new WaveData (0, m + r, true);
			wave36.SetPathIndex(0);
			wave36.SetTimeMove(0);
			wave36.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

			wave36.SetPathIndex(2);
			wave36.SetTimeMove(0);
			wave36.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

			wave36.SetPathIndex(3);
			wave36.SetTimeMove(0);
			wave36.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);

			wave36.SetPathIndex(1);
			wave36.SetTimeMove(0);
			wave36.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 4);
			AddNewWave(wave36);
            r += 20;

			// Value 1386, flag true. Each path gets a Volt tail with second argument 5 and
			// interval 3 at 0, followed by an Angina_Pro TriangleR at 1.5.
			WaveData wave37 = new WaveData (0, m + r, true);
			wave37.SetPathIndex(0);
			wave37.SetTimeMove(0);
			wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, place: 0, interval: 3);
			wave37.SetTimeMove(1.5f);
			wave37.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

			wave37.SetPathIndex(2);
			wave37.SetTimeMove(0);
			wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, place: 0, interval: 3);
			wave37.SetTimeMove(1.5f);
			wave37.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

			wave37.SetPathIndex(3);
			wave37.SetTimeMove(0);
			wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, place: 0, interval: 3);
			wave37.SetTimeMove(1.5f);
			wave37.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

			wave37.SetPathIndex(1);
			wave37.SetTimeMove(0);
			wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 5, place: 0, interval: 3);
			wave37.SetTimeMove(1.5f);
			wave37.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);

			AddNewWave(wave37);
            // Adding 80, the largest increment, gives the last wave 1370 + 80 + 16 = 1466.
            r += 80;

			// Last wave, value 1466, flag true. Every path runs the same seven blocks at offsets
			// 0, 7, 9, 14, 24, 30 and 38: Volt, Flu, DunaWorm, H1N1, a Cold_Pro triangle, a single
			// Volt, and another Cold_Pro triangle.
			WaveData wave38 = new WaveData (0, m + r, true);
			wave38.SetPathIndex(0);
			wave38.SetTimeMove(0);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, place: 0, interval: 2);
			wave38.SetTimeMove(7);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
			wave38.SetTimeMove(9);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			
			// Offsets keep growing within the path, so they look like times measured from the
			// point where the path was selected. Each path section resets to 0 when the next
			// SetPathIndex is called.
			wave38.SetTimeMove(14);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			
			wave38.SetTimeMove(24);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetTimeMove(30);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, place: 0, interval: 1);
			wave38.SetTimeMove(38);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetPathIndex(2);
			wave38.SetTimeMove(0);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, place: 0, interval: 2);
			wave38.SetTimeMove(7);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
			wave38.SetTimeMove(9);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			
			wave38.SetTimeMove(14);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			
			wave38.SetTimeMove(24);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetTimeMove(30);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, place: 0, interval: 1);
			wave38.SetTimeMove(38);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetPathIndex(3);
			wave38.SetTimeMove(0);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, place: 0, interval: 2);
			wave38.SetTimeMove(7);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
			wave38.SetTimeMove(9);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			
			wave38.SetTimeMove(14);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			
			wave38.SetTimeMove(24);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetTimeMove(30);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, place: 0, interval: 1);
			wave38.SetTimeMove(38);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetPathIndex(1);
			wave38.SetTimeMove(0);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, place: 0, interval: 2);
			wave38.SetTimeMove(7);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
			wave38.SetTimeMove(9);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm, 1);
			
			wave38.SetTimeMove(14);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2, place: 0, interval: 2);
			
			wave38.SetTimeMove(24);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			wave38.SetTimeMove(30);
			wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, place: 0, interval: 1);
			wave38.SetTimeMove(38);
			wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
			
			// After this call the level holds all thirty-eight waves, registered in the order they
			// were built.
			AddNewWave(wave38);
            r += 45;
		}
	}
}
