/*
 * Configures the hard variant of level 13. SetupLevel writes level-wide settings: the localized
 * name key, the upgrade caps of five building types, the player values, the wave price, diamonds,
 * score, four restrictions and the orientation. SetupWaves builds ten WaveData objects, each timed
 * at 16 seconds plus a running delay, and fills every wave path by path in the fixed order 2, 0,
 * 3, 1. Each wave is passed to AddNewWave only after its last block is added. The block calls take
 * no path or time argument, so each one depends on the SetPathIndex and SetTimeMove calls made
 * just before it on the same wave.
 */
using UnityEngine;
using System;
using Buildings;
using NewUnits;

namespace Waves
{
  public class LevelConfig_13_Aorta_Hard : WaveConfig
  {
	public LevelConfig_13_Aorta_Hard(){}
	
	/// <summary>
	/// Only writes settings and creates no waves; the spawn schedule is kept apart in SetupWaves.
	/// </summary>
	protected override void SetupLevel()
	{
	  this.SetLevelNameLocalized("Level_13_Aorta");
	  // These caps are assigned through the type names, so they are class-wide values that every
	  // instance of each building type sees, not values tied to this level object.
	  OxygenBuilding.maxLevel = 10;
	  BloodElevator.maxLevel = 10;
	  ShootingBuilding.maxLevel = 10;
	  VitamineBuilding.maxLevel = 10;
	  ArtilleryBuilding.maxLevel = 10;
	  player.Set(1, 3000);
	  this.priceForNextWave = 65;
	  // This writes a field on the shared Global.Config unit entry rather than a member of this
	  // class, so any code that reads Nicotine_Pro from that config sees 18 seconds after this
	  // runs.
	  Global.Config.Units.Nicotine_Pro.hiddenTime = 18.0f;
	  recommendedPillForLevel = 49;
	  SetDiamonds(300, 320);
	  this.SetScore(new int[]{1,1,1});
	  
	  // Each restriction pairs a GameRestriction.Type with a localization key; four are added
	  // here, in this order.
	  this.AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
	  this.AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
	  this.AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoVitamineBuilding, "AL_Restriction_WaveType_NoVitamineBuilding"));
	  this.AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoShootingBuilding, "AL_Restriction_WaveType_NoShootingBuilding"));
	  
	  this.SetLevelOrientation(LevelOrientation.Bottom);
	}
	
	/// <summary>
	/// Every wave follows one pattern: pick a path with SetPathIndex, reset the offset with
	/// SetTimeMove(0), then add blocks. Dropping the SetTimeMove(0) before a path's first block
	/// would let that block take the last offset set on the previous path.
	/// </summary>
	protected override void SetupWaves()
	{
		// Wave start times come from beginAt + delayWaveTime, and the delay grows by 30 twice and
		// then by 50. That gives starts at 16, 46, 76, 126, 176, 226, 276, 326, 376 and 426
		// seconds.
		float beginAt = 16;
		float delayWaveTime = 0;
		// The first WaveData argument is 0 for every wave here; only the second argument, the
		// start time, changes between waves.
		WaveData wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2);
			
		AddNewWave(wave);	 
		
		// The delay accumulates rather than resetting, so changing one increment shifts the start
		// of every later wave by the same amount.
		delayWaveTime += 30;
		wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			
		AddNewWave(wave);
		 
		
		delayWaveTime += 30;
		wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);		
		// A nonzero SetTimeMove comes between two blocks on the same path, so the Flu block gets
		// an offset of 15 while the DunaWorm block before it keeps 0.
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);

		AddNewWave(wave);
		 
		
		// From here the gap between waves is 50 instead of 30: this wave starts at 16 + 110 = 126.
		delayWaveTime += 50;
		wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		// The counts differ by path in this wave: paths 0 and 3 get two DunaWorm, while paths 2
		// and 1 get one.
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);		
		wave.SetTimeMove(15);
		wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);

		AddNewWave(wave);		
		
		
		delayWaveTime += 50;
		wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		// Within each path of this wave, the triangle block is added at offset 0 and the
		// Tuberculosis tail at offset 7. The triangle unit alternates Cold_Pro, Angina_Pro,
		// Cold_Pro, Angina_Pro across paths 2, 0, 3, 1.
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 2);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 2);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 2);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 2);		

		AddNewWave(wave);
		
		
		delayWaveTime += 50;
		// This is one of only two waves, this one and the last, built with the three-argument
		// constructor passing true.
		wave = new WaveData( 0, beginAt + delayWaveTime, true );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3);		
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(7);		
		// Only paths 0 and 3 use the four-argument tail with the extra values 0 and 6; paths 2 and
		// 1 use the two-argument form with the same count of 3.
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3, 0, 6);		
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3, 0, 6);		
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(7);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Tuberculosis, 3);

		AddNewWave(wave);
		
		
		
		delayWaveTime += 50;
		wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		// The offset rises to 12 for the Volt tail, compared with 7 for Tuberculosis in the two
		// waves before.
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 4);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 4);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 4);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 4);

		AddNewWave(wave);
		
		
		delayWaveTime += 50;
		wave = new WaveData( 0, beginAt + delayWaveTime );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(12);		
		// This wave repeats the layout of the one before it and differs only in the Volt count, 5
		// instead of 4 per path.
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 5);
		
		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 5);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 5);		
			
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
		wave.SetTimeMove(12);		
		wave.SetWaveBlockDefenseTail(UnitTypes.Volt, 5);

		AddNewWave(wave);
		
		
		delayWaveTime += 50;
		// Every path in this wave uses a Cold_Pro triangle; the earlier waves alternate it with
		// Angina_Pro.
		wave = new WaveData( 0, beginAt + delayWaveTime );
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);

		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		// The H1N1 counts by path are 1, 2, 2, 1 for paths 2, 0, 3, 1, so the middle paths 0 and 3
		// carry more.
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
			
		AddNewWave(wave);	
		
		
		delayWaveTime += 50;
		// Final wave, starting at 16 + 410 = 426, and the second one built with the true flag.
		wave = new WaveData( 0, beginAt + delayWaveTime, true );
		
		wave.SetPathIndex(2);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3, 0, 7);
		// Each path here gets a third block: after the H1N1 tail at offset 8, SetTimeMove(35) sets
		// the offset for one more single H1N1.
		wave.SetTimeMove(35);
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);

		wave.SetPathIndex(0);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2, 0, 7);
		wave.SetTimeMove(35);
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
		
		wave.SetPathIndex(3);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 2, 0, 7);
		wave.SetTimeMove(35);
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
		
		wave.SetPathIndex(1);
		wave.SetTimeMove(0);
		wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
		wave.SetTimeMove(8);		
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 3, 0, 7);
		wave.SetTimeMove(35);
		wave.SetWaveBlockDefenseTail(UnitTypes.H1N1, 1);
		
		
		// Nothing is added after this call, so this wave, the tenth, is the last one registered by
		// SetupWaves.
		AddNewWave(wave);
	}
  }
}
