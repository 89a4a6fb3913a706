/*
 * Sets up the hard version of the bladder level by overriding two setup hooks of WaveConfig.
 * SetupLevel fixes the player's start (one life, 950 oxygen), the next-wave price, upgrade caps
 * for five building types, a diamond range, a score array, two hard-mode restrictions and the
 * level orientation. SetupWaves builds sixteen WaveData objects and passes each to AddNewWave in
 * launch order. Each wave's launch time is a 16-second base plus a running offset that grows
 * before every wave after the first. A wave is filled by picking a path with SetPathIndex and a
 * time with SetTimeMove, then adding block calls that name a unit type; paths 0 and 1 carry the
 * first eight waves, and the crossed paths 2 and 3 join from the ninth.
 */
namespace Waves
{
	using System;

	using Global;
	using Levels;
	using NewUnits;
	using Buildings;
	using UnityEngine;
	using UI.Help;
	using UI.AboutLevel;

	/// <summary>
	/// Defines only a constructor and the two setup overrides; everything else it uses comes from
	/// WaveConfig.
	/// </summary>
	public class LevelConfig_5b_Bladder_Hard : WaveConfig
	{
		/// <summary>
		/// The body is empty, so constructing this config does only what the WaveConfig constructor
		/// does.
		/// </summary>
		public LevelConfig_5b_Bladder_Hard():base()
		{

		}

		
		/// <summary>
		/// Only assigns values and registers restrictions; there are no branches, so every run sets
		/// the same state.
		/// </summary>
		protected override void SetupLevel ()
		{
			this.SetLevelNameLocalized("Level_5b_Bladder");
			
			// One life and 950 oxygen are the starting values; the single life matches the
			// LifeCount restriction registered further down.
			this.player.Set(
				lives: 1,
				oxygen: 950
				);
			
			// The next-wave price is set on this config instance, while the caps that follow are
			// set through the building types.
			this.priceForNextWave = 75;

			// These caps are assigned through type names, so they are shared by all buildings of
			// each type and keep these values after this method returns, until other code assigns
			// them again; the small intestine config below assigns the same five values.
			OxygenBuilding.maxLevel = 4;
			BloodElevator.maxLevel = 2;
			ShootingBuilding.maxLevel = 3;
			VitamineBuilding.maxLevel = 2;
			ArtilleryBuilding.maxLevel = 2;

			// A 20-diamond range from 130 to 150; SetDiamonds decides how a value inside it is
			// used.
			this.SetDiamonds(
				minDiamonds: 130,
				maxDiamonds: 150
				);

			// Three entries, each 1; because the size is written explicitly, C# refuses to compile
			// the line if the initializer count ever differs from 3.
			this.SetScore(new int[3]{1,1,1});
			
			
			// Both restrictions pass null as _restriction, so only their type and localization key
			// tell them apart.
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
			
			this.SetLevelOrientation(LevelOrientation.Top);
		}


		/// <summary>
		/// Launch times grow only through currentTimeWayve, which is increased before each new
		/// WaveData after the first, so the order of the wave sections matters: moving or removing
		/// one shifts the launch time of every wave after it.
		/// </summary>
		protected override void SetupWaves ()
		{
			// Base delay added to every launch time; with the offset still 0, the first wave
			// launches at 16.
			float initTimeForWaves = 16.0f;
			float currentTimeWayve = 0.0f;
			// One variable is reused for every wave, and after each AddNewWave it is given a new
			// WaveData before any further call, so a wave is never changed after it has been
			// added.
			WaveData data;
			
			// Every wave in this level passes waveType 0.
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			// Path 0 starts its Flu tail at time move 0 and path 1 at 2, so the two single tails
			// of the first wave do not start together.
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (2.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			this.AddNewWave(data);
			
			
			
			// Second wave: offset 15, launch at 16 + 15 = 31.
			currentTimeWayve += 15.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			// Each path gets two single Flu tails, at time moves 0 and 6, mirrored on paths 0 and
			// 1.
			data.SetTimeMove (6.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			data.SetTimeMove (6.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);

			this.AddNewWave(data);
			
			
			// Third wave at 16 + 40 = 56; TriangleR takes only a unit type, with no count.
			currentTimeWayve += 25.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			
			data.SetPathIndex (1);  // second Path
			// Path 1's block starts 4 after path 0's.
			data.SetTimeMove (4.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			this.AddNewWave(data);
			
			
			// Fourth wave at 81 brings the first DunaWorm units, at time move 10 after a Quad2 of
			// Flu on each path.
			currentTimeWayve += 25.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseQuad2 ( unitType: UnitTypes.Flu, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseQuad2 ( unitType: UnitTypes.Flu, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			
			this.AddNewWave(data);
			
			
			currentTimeWayve += 40f;
			// The only wave in this level with isMainWave set. It launches at 16 + 15 + 25 + 25 +
			// 40 = 121.
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: true
				);
			
			// Blocks sit at time moves 0, 12 and 20, mirrored on paths 0 and 1; the closing CikCak
			// gets its unit type and 1 positionally.
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseQuad2 ( unitType: UnitTypes.Flu, count: 1.0f);
			data.SetTimeMove (12.0f);
			data.SetWaveBlockDefenseQuad2 ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (20.0f);
			data.SetWaveBlockDefenseCikCak (UnitTypes.Flu, 1f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseQuad2 ( unitType: UnitTypes.Flu, count: 1.0f);
			data.SetTimeMove (12.0f);
			data.SetWaveBlockDefenseQuad2 ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (20.0f);
			data.SetWaveBlockDefenseCikCak (UnitTypes.Flu, 1f);
			
			this.AddNewWave(data);
			
			
			// Sixth wave at 171, after a gap of 50, the longest so far following gaps of 15, 25,
			// 25 and 40.
			currentTimeWayve += 50.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			// Only these two tails pass place and interval. Every other tail here
			// leaves them at the method's defaults.
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f, place: 0, interval: 6.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f, place: 0, interval: 6.0f);
			
			
			this.AddNewWave(data);
			
			
			// Seventh wave at 196: a three-count Flu tail at 0, then a single DunaWorm tail at 7,
			// on each path.
			currentTimeWayve += 25.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (7.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (7.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			
			
			this.AddNewWave(data);
			
			
			
			// Eighth wave at 231, the last one that uses only paths 0 and 1.
			currentTimeWayve += 35.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			this.AddNewWave(data);
			
			
			// Ninth wave at 256 sends units only along the crossed paths 2 and 3.
			currentTimeWayve += 25.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (2);  // crossed Path
			
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove (8.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 3.0f);

			
			this.AddNewWave(data);
			
			
			
			
			// Tenth wave at 281, again only on paths 2 and 3; path 3 has a single Flu tail at time
			// move 5.
			currentTimeWayve += 25.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 3.0f);
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			
			
			
			this.AddNewWave(data);
			
			
			// Eleventh wave at 306 is the first to fill all four paths; SetPathIndex comes before
			// each path's blocks.
			currentTimeWayve += 25.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (17.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);

			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (22.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			
			
			this.AddNewWave(data);
			
			
			// Waves twelve to sixteen keep the four-path layout and launch at 346, 376, 411, 451
			// and 501.
			currentTimeWayve += 40f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (6.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);				

			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			
			
			this.AddNewWave(data);
			
			
			// Path 1's DunaWorm tail grows to count 3 here, and path 2 switches from Flu to
			// DunaWorm.
			currentTimeWayve += 30f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 3.0f);
			data.SetTimeMove (6.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove ( 0.0f );
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			this.AddNewWave(data);
			
			
			// Path 0's TriangleR uses DunaWorm here; every other TriangleR block in this level
			// uses Flu.
			currentTimeWayve += 35.0f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.DunaWorm);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (6.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove ( 0.0f );
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			
			this.AddNewWave(data);
			
			
			// Paths 0 and 3 get a third block at time move 18, giving each three block times: 0,
			// 10 and 18.
			currentTimeWayve += 40f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			data.SetTimeMove (18.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (6.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (5.0f);
			
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 1.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu); 
			data.SetTimeMove (18.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			this.AddNewWave(data);
			
			
			// Last wave, at 501; path 3 reaches time move 25, the latest block time in this level.
			currentTimeWayve += 50f;
			data = new WaveData (
				waveType: 0,
				waveLaunchTime: (initTimeForWaves + currentTimeWayve),
				isMainWave: false
				);
			
			data.SetPathIndex (0);  // first Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			data.SetTimeMove (18.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			
			
			data.SetPathIndex (1);  // second Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			data.SetTimeMove (10.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			
			
			data.SetPathIndex (2);  // crossed Path
			data.SetTimeMove (5.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 2.0f);
			
			
			data.SetPathIndex (3);  // crossed Path
			data.SetTimeMove (0.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.DunaWorm, count: 2.0f);
			data.SetTimeMove (15.0f);
			data.SetWaveBlockDefenseTriangleR (unitType: UnitTypes.Flu);
			data.SetTimeMove (25.0f);
			data.SetWaveBlockDefenseTail ( unitType: UnitTypes.Flu, count: 3.0f);
			this.AddNewWave(data);
			
			currentTimeWayve += 45f;
		}
		
	}
}
