/*
 * Defines one level's rules and its enemy schedule. SetupLevel sets the level name key, the
 * maxLevel of each building, the starting player values, the diamonds, a wave-type restriction and
 * the orientation. SetupWaves builds 26 waves. Each wave reuses the single variable w: the code
 * picks a path with SetPathIndex, sets a time with SetTimeMove, adds formation blocks of unit
 * types, often repeats this for path 1, and then passes the object to AddNewWave. The running
 * offset, added to firstWaveDelay, gives each wave its start time, so every wave starts later than
 * the one before.
 */
using System;
using UnityEngine;

using Waves;
using NewUnits;

namespace Waves
{
	/// <summary>
	/// Declares no fields of its own. Everything it sets lives in the WaveConfig base or in objects
	/// reached through Buildings and Global.Config.
	/// </summary>
	public class LevelConfig_16_Thigh_Medium : WaveConfig
	{
		public LevelConfig_16_Thigh_Medium()
		{
		}

		protected override void SetupLevel()
		{
			SetLevelNameLocalized("Level_16_Thigh");

			// These are plain assignments to maxLevel on each Buildings entry, so they replace
			// whatever value was there before. OxygenBuilding and BloodElevator get 10, and the
			// other three get 4 or 5.
			Buildings.OxygenBuilding.maxLevel      = 10;
			Buildings.BloodElevator.maxLevel       = 10;
			Buildings.ShootingBuilding.maxLevel    = 5;
			Buildings.VitamineBuilding.maxLevel    = 4;
			Buildings.ArtilleryBuilding.maxLevel   = 5;

			player.Set(5, 800);
			priceForNextWave = 30;
			// This writes to Global.Config, a shared object, not to this instance. The value 26
			// therefore sits in global state for the Nicotine_Pro unit type, which several waves
			// below send along path 1.
			Global.Config.Units.Nicotine_Pro.hiddenTime = 26;
			recommendedPillForLevel = 38;

			SetDiamonds(300, 320);
			AddRestriction(new UI.AboutLevel.GameRestriction(
			               	UI.AboutLevel.GameRestriction.Type.WaveTypes,
			               	"AL_Restriction_WaveType_Medium", null));				// Allowed only Medium
			SetLevelOrientation(WaveConfig.LevelOrientation.Bottom);
		}

		/// <summary>
		/// The third WaveData argument is true for only three waves, the ones starting at 180, 570
		/// and 610. All the other waves pass false.
		/// </summary>
		protected override void SetupWaves()
		{
			// firstWaveDelay is the delay before the first wave. Each wave starts at firstWaveDelay + offset, and
			// offset grows after each AddNewWave. With these steps the waves start at 10, 35, 60,
			// 80, 100, 130, 180 and so on, up to 960 for the last one.
			float firstWaveDelay = 10;
			// The offset only ever grows. Changing one increment shifts the start of every later
			// wave by the same amount.
			float offset = 0;
			
			// The first wave starts at 10 + 0 = 10 and uses path 0 only, with two Tail blocks at
			// times 0 and 10. Every wave here sets a path before its first SetTimeMove and block
			// call, and this order is kept throughout.
			var w = new WaveData(0, firstWaveDelay + offset, false); 	w.SetPathIndex(0);
																
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(		UnitTypes.Angina_Pro, 5);
					w.SetTimeMove(10);
					w.SetWaveBlockDefenseTail(		UnitTypes.Cold_Pro, 5);
	
			AddNewWave(w);
			// After this step offset is 25, so the next wave starts at 10 + 25 = 35.
			offset += 25;
			
			w = new WaveData(0, firstWaveDelay + offset, false); w.SetPathIndex(0);
			w.SetPathIndex(0);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro); 
					w.SetTimeMove(5);
					w.SetWaveBlockDefenseTriangleR(					UnitTypes.Cold_Pro);	
					w.SetTimeMove(9);
					w.SetWaveBlockDefenseTail(						UnitTypes.Cold_Pro, 4);
			// SetTimeMove goes back to 0 here. Path 1 therefore gets the same 0, 5, 9 schedule and
			// the same three blocks as path 0, instead of continuing after them.
			w.SetPathIndex(1);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro); 
					w.SetTimeMove(5);
					w.SetWaveBlockDefenseTriangleR(					UnitTypes.Cold_Pro);	
					w.SetTimeMove(9);
					w.SetWaveBlockDefenseTail(						UnitTypes.Cold_Pro, 4);
	
			AddNewWave(w);
			offset += 25;
		
			w = new WaveData(0, firstWaveDelay + offset, false); w.SetPathIndex(0);
			w.SetPathIndex(0);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2, 1); 
					w.SetTimeMove(8);
					w.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2, 1); 
					
			w.SetPathIndex(1);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2, 1); 
					
					w.SetTimeMove( 8);
					w.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro, 2, 1); 
					
			AddNewWave(w);
			offset += 20;
		
			w = new WaveData(0, firstWaveDelay + offset, false); 	w.SetPathIndex(0);
			w.SetPathIndex(0);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Rabies_Mini, 8);	
			w.SetPathIndex(1);
			
				// Path 1's CikCak block is set to time 6 rather than 0, which staggers it against
				// path 0's block in the same wave.
				w.SetTimeMove(6);
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Rabies_Mini, 8);	
					
			AddNewWave(w);
			offset += 20;

			w = new WaveData(0, firstWaveDelay + offset, false); 	w.SetPathIndex(0);
			w.SetPathIndex(0);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(		UnitTypes.DunaWorm, 2);	
				w.SetTimeMove(5);					
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Cold_Pro, 6);	
				w.SetTimeMove(13);					
					w.SetWaveBlockDefenseTail(		UnitTypes.DunaWorm, 2);	
				w.SetTimeMove(16);					
					w.SetWaveBlockDefenseTail(		UnitTypes.Flu, 3);	
			AddNewWave(w);
			// The 30 here and the 50 below open wider gaps. The next wave starts at 130 and the
			// one after at 180.
			offset += 30;
			
			w = new WaveData(0, firstWaveDelay + offset, false); 	w.SetPathIndex(0);
			w.SetPathIndex(0);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Angina_Pro, 9);	
				w.SetTimeMove(16);	
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Cold_Pro, 9);	
			AddNewWave(w);
			offset += 50;								
																
			// This wave starts at 10 + 170 = 180 and is the first to pass true. Path 0 has Ha
			// blocks at 0 and 10, and path 1 acts only at time 20.
			w = new WaveData(0, firstWaveDelay + offset, true); 	w.SetPathIndex(0);
			w.SetPathIndex(0);
			
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseHa(	UnitTypes.Flu);	
				w.SetTimeMove(10);					
					w.SetWaveBlockDefenseHa(	UnitTypes.DunaWorm);
			w.SetPathIndex(1);
			
				w.SetTimeMove(20);					
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro, 3);	
										
			AddNewWave(w);
			offset += 50;					
													
			// This wave starts at 230. The Alcohol waves put AlcoholA on path 0 at times 0 and 8,
			// and AlcoholB on path 1 at 16 and 24, so path 1's blocks come after path 0's.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 1);	
				w.SetTimeMove(8);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 1);
			w.SetPathIndex(1);								
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 1);	
				w.SetTimeMove(24);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 1);						
										
			AddNewWave(w);
			offset += 40;			
			// This repeats the CikCak pair of the wave starting at 130. Here it starts at 10 + 260
			// = 270, and it appears again at 490.
			w = new WaveData(0, firstWaveDelay + offset, false); 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Angina_Pro, 9);	
				w.SetTimeMove(16);	
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Cold_Pro, 9);	
			AddNewWave(w);
			offset += 50;			
							
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 1);		
				w.SetTimeMove(8);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 1);
			w.SetPathIndex(1);								
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 1);		
				w.SetTimeMove(24);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 1);						
															
			AddNewWave(w);
			offset += 40;
											
			// This wave starts at 360. Each SetTimeMove shares a line with the block before it but
			// sets the time for the next block. Each Quad is followed one unit later by a Tail of
			// the same type, at 0/1, 8/9, 16/17 and 24/25.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 1);	w.SetTimeMove(1);
				w.SetWaveBlockDefenseTail(	UnitTypes.AlcoholA, 1);	w.SetTimeMove(8);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 1);	w.SetTimeMove(9);
				w.SetWaveBlockDefenseTail(	UnitTypes.AlcoholA, 1);		
			w.SetPathIndex(1);									
				w.SetTimeMove(16);					
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 1);		w.SetTimeMove(17);				
				w.SetWaveBlockDefenseTail(	UnitTypes.AlcoholB, 1);	w.SetTimeMove(24);				
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 1);		w.SetTimeMove(25);				
				w.SetWaveBlockDefenseTail(	UnitTypes.AlcoholB, 1);						
			
			AddNewWave(w);
			offset += 40;
											
			// This wave starts at 400. Koso is called with the same unit type twice, with AlcoholA
			// on path 0 and AlcoholB on path 1, six time units apart on each path.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseKoso(	UnitTypes.AlcoholA, UnitTypes.AlcoholA);	
				w.SetTimeMove(6);								
				w.SetWaveBlockDefenseKoso(	UnitTypes.AlcoholA, UnitTypes.AlcoholA);
			w.SetPathIndex(1);								
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseKoso(	UnitTypes.AlcoholB, UnitTypes.AlcoholB);	
				w.SetTimeMove(22);								
				w.SetWaveBlockDefenseKoso(	UnitTypes.AlcoholB, UnitTypes.AlcoholB);						
										
			AddNewWave(w);
			offset += 40;						
			
			w = new WaveData(0, firstWaveDelay + offset, false); 	w.SetPathIndex(0);
			w.SetPathIndex(0);	
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Angina_Pro, 9);	
				w.SetTimeMove(16);	
					w.SetWaveBlockDefenseCikCak(	UnitTypes.Cold_Pro, 9);	
			AddNewWave(w);
			offset += 50;													
													
			// This wave starts at 490. The Quad count goes 3, 4, 5 across the waves at 490, 530
			// and 570, then drops back to 3 at 610.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 3);	
				w.SetTimeMove(6);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 3);
			w.SetPathIndex(1);								
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 3);	
				w.SetTimeMove(22);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 3);						
		
			AddNewWave(w);
			offset += 40;	
			
			// The second block on each path moves from 6 units after the first to 10 units after
			// it, giving the times 0, 10 and 16, 26.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 4);	
				w.SetTimeMove(10);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 4);
			w.SetPathIndex(1);								
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 4);	
				w.SetTimeMove(26);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 4);						
		
			AddNewWave(w);
			offset += 40;
										
			// This wave starts at 570 and is the second to pass true. Its blocks use the same
			// times as the previous wave, with the Quad count raised to 5.
			w = new WaveData(0, firstWaveDelay + offset, true)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 5);	
				w.SetTimeMove(10);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 5);
			w.SetPathIndex(1);								
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 5);	
				w.SetTimeMove(26);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 5);		
				
			AddNewWave(w);
			offset += 40;	
				
			// This wave starts at 610 and is the last to pass true. It is the only Alcohol wave
			// that adds a different unit type to path 1.
			w = new WaveData(0, firstWaveDelay + offset, true)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 3);	
				w.SetTimeMove(10);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholA, 3);	
			// On path 1 the Rocky Tail at time 11 comes before the AlcoholB Quads at 16 and 26.
			w.SetPathIndex(1);	w.SetTimeMove(11);							
				w.SetWaveBlockDefenseTail(	UnitTypes.Rocky,    1);		
				w.SetTimeMove(16);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 3);	
				w.SetTimeMove(26);								
				w.SetWaveBlockDefenseQuad(	UnitTypes.AlcoholB, 3);				
				
			AddNewWave(w);
			offset += 40;					
	
	
			// This wave starts at 650. Line blocks take two unit types each. Path 1's first block
			// is at 16, the same time as path 0's third block.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus); 	
				w.SetTimeMove(8);
					w.SetWaveBlockDefenseLine(	UnitTypes.DunaWorm, UnitTypes.Pneumococcus);	
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus);	
			w.SetPathIndex(1);
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus); 	
				
			AddNewWave(w);
			offset += 40;										
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus); 	
				w.SetTimeMove(8);
					w.SetWaveBlockDefenseLine(	UnitTypes.DunaWorm, UnitTypes.Pneumococcus);	
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus);	
			w.SetPathIndex(1);
				w.SetTimeMove(16);
					// The Nicotine_Pro Tail count on path 1 is 3 here, then 4, 4, 5 and 6 in the
					// next four waves. All of these place it at time 16.
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro,	3);
				
			AddNewWave(w);
			offset += 40;
													
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus); 	
				w.SetTimeMove(8);
					w.SetWaveBlockDefenseLine(	UnitTypes.DunaWorm, UnitTypes.Pneumococcus);	
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseLine(	UnitTypes.Flu, 		UnitTypes.Pneumococcus);	
				w.SetTimeMove(24);					
					// This adds a fourth path-0 block at 24, the only Ha call among the Line
					// waves.
					w.SetWaveBlockDefenseHa(	UnitTypes.Flu);	
			w.SetPathIndex(1);
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro,	4);
				
			AddNewWave(w);
			offset += 40;
													
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					// This wave starts at 770 and is the first to use Volt, paired with
					// Pneumococcus in each Line block. A TriangleR block follows at 24.
					w.SetWaveBlockDefenseLine(	UnitTypes.Volt, 	UnitTypes.Pneumococcus); 	
				w.SetTimeMove(8);
					w.SetWaveBlockDefenseLine(	UnitTypes.Volt, 	UnitTypes.Pneumococcus);	
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseLine(	UnitTypes.Volt, 	UnitTypes.Pneumococcus);	
				w.SetTimeMove(24);					
					w.SetWaveBlockDefenseTriangleR(	UnitTypes.Volt);	
			w.SetPathIndex(1);
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro,	4);
				
			AddNewWave(w);
			offset += 40;
				
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt, 	UnitTypes.Pneumococcus); 	
				w.SetTimeMove(8);
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt, 	UnitTypes.Pneumococcus);	
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt, 	UnitTypes.Pneumococcus);	
				w.SetTimeMove(24);					
					// This wave starts at 810. The block at 24 calls Koso with one unit type,
					// while the calls above pass two.
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt);	
			w.SetPathIndex(1);
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro,	5);
				
			AddNewWave(w);
			offset += 40;
													
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
				w.SetTimeMove(0);
					// This wave starts at 850. It uses the same four-block schedule as the
					// previous wave, with Volt in both slots of each Koso call.
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt, 	UnitTypes.Volt); 	
				w.SetTimeMove(8);
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt, 	UnitTypes.Volt);	
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt, 	UnitTypes.Volt);	
				w.SetTimeMove(24);					
					w.SetWaveBlockDefenseKoso(	UnitTypes.Volt);	
			w.SetPathIndex(1);
				w.SetTimeMove(16);
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro,	6);
				
			AddNewWave(w);
			offset += 40;

			// This wave starts at 890. Path 0 blocks land at 0, 8 and 16, and path 1 blocks at 5,
			// 10 and 15, because each SetTimeMove at a line's end applies to the following block.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro, 3);	w.SetTimeMove(8); 
					w.SetWaveBlockDefenseTail(	UnitTypes.Rabies_Mini, 4);	w.SetTimeMove(16); 
					w.SetWaveBlockDefenseQuad2(	UnitTypes.DunaWorm,	1);	
			w.SetPathIndex(1);
					w.SetTimeMove(5);
					w.SetWaveBlockDefenseTail(	UnitTypes.Cold_Pro, 3);	w.SetTimeMove(10); 
					w.SetWaveBlockDefenseTriangleR(	UnitTypes.Angina_Pro);	w.SetTimeMove(15); 
					w.SetWaveBlockDefenseTail(	UnitTypes.Flu,	1);	
		
			AddNewWave(w); offset += 40;
			
			// This wave starts at 930, since the step after the previous wave is 40.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetPathIndex(0);
					w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(	UnitTypes.Rocky, 1);	w.SetTimeMove(5); 
					w.SetWaveBlockDefenseTriangleR(	UnitTypes.Cold_Pro);	w.SetTimeMove(10); 
					w.SetWaveBlockDefenseTail(	UnitTypes.DunaWorm,	2);	
					// SetTimeMove stays at 10 here, so on path 0 the DunaWorm Tail and this
					// Nicotine_Pro Tail share time 10.
					w.SetTimeMove(10);
					w.SetWaveBlockDefenseTail(	UnitTypes.Nicotine_Pro, 5);	 
			w.SetPathIndex(1);
					w.SetTimeMove(10);
					w.SetWaveBlockDefenseQuad2(	UnitTypes.Flu,	1);	w.SetTimeMove(15); 
					w.SetWaveBlockDefenseTail(	UnitTypes.DunaWorm,	1);	
		
			// This step is 30 rather than 40, which places the final wave at 10 + 950 = 960.
			AddNewWave(w); offset += 30;
			
			// In the final wave, path 0 gets one TetanusBoss at time 0 and path 1 gets another at
			// 16.
			w = new WaveData(0, firstWaveDelay + offset, false)  	; 	w.SetPathIndex(0);
			w.SetTimeMove(0);
					w.SetWaveBlockDefenseTail(	UnitTypes.TetanusBoss, 1);	
			w.SetPathIndex(1);
					w.SetTimeMove(16);
					w.SetWaveBlockDefenseTail(	UnitTypes.TetanusBoss, 1);	w.SetTimeMove(25); 
					// This Tail call passes two extra numeric arguments after the count of 8. No
					// other Tail call in the file does.
					w.SetWaveBlockDefenseTail(	UnitTypes.Pneumococcus, 8, 1, 8);	
		
			AddNewWave(w); offset += 40;
			
								
		}

	}
}
