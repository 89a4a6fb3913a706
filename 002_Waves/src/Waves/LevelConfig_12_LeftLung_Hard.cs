/*
 * Configures one hard level in two steps. SetupLevel sets the level's name key, player values,
 * building level caps, a unit setting, diamond and score values, and the restrictions listed for
 * the level. SetupWaves then builds 35 WaveData objects in a fixed order and hands each one to
 * AddNewWave. The running total baseTimeForAllWaves links the waves: each wave's time argument is
 * 16 plus the gaps added after every earlier wave. Because of that, reordering, removing or
 * inserting a region shifts the time value of every wave after it.
 */
using UnityEngine;
using NewUnits;

namespace Waves
{
    public class LevelConfig_12_LeftLung_Hard : WaveConfig
    {
        /// <summary>
        /// The body is empty, so everything this level changes comes from the two overrides below.
        /// </summary>
        public LevelConfig_12_LeftLung_Hard():base()
        {


        }
        /// <summary>
        /// Every value here is a literal; nothing is computed apart from the diamond sum below.
        /// </summary>
        protected override void SetupLevel()
        {
			// The argument is a key string rather than display text, and it is shared with the
			// other difficulty of the same level.
			SetLevelNameLocalized("Level_12_LeftLung");
			SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
            // Both values are passed through unchanged; what each one means is decided by
            // player.Set.
            player.Set(1, 1200);
            priceForNextWave = 60;

            // These five caps are written through Buildings rather than passed to a method, so
            // they keep the value 10 until some other code assigns them again.
            Buildings.OxygenBuilding.maxLevel       = 10;
            Buildings.BloodElevator.maxLevel        = 10;
            Buildings.ShootingBuilding.maxLevel     = 10;
            Buildings.VitamineBuilding.maxLevel     = 10;
            Buildings.ArtilleryBuilding.maxLevel    = 10;
            // This writes a shared setting reached through Global.Config, not a field of this
            // level. Nicotine_Pro blocks appear in waves 6, 9, 10, 13, 28, 29, 32, 33 and 34, and
            // all of them run under this value of 20.
            Global.Config.Units.Nicotine_Pro.hiddenTime = 20f;

            recommendedPillForLevel = 48;

            // The two constants are only added together for SetDiamonds and are not used anywhere
            // else.
            const int monetCount = 250;
            const int monetExtraCount = 70;

            // The second argument is 250 + 70 = 320. Both constants are const int, so the sum is
            // fixed at compile time.
            SetDiamonds(300, monetCount + monetExtraCount);
            SetScore(1, 1, 1);

            // The three restrictions are added in this order, and each one pairs a restriction
            // type with a localization key. The third restriction also takes a speed value.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard"));
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1"));
            // Only the SpeedOfGame restriction passes a third argument, which names the Speed_2x
            // value matching its key.
            AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.SpeedOfGame, "AL_Restriction_Speed_2x", UI.AboutLevel.GameRestriction.SpeedOfGame.Speed_2x));

            SetLevelOrientation(LevelOrientation.Top);
        }
        /// <summary>
        /// Each region follows the same pattern. It constructs w with 0, the current time value and
        /// false, then alternates SetTimeMove calls with block calls, calls AddNewWave, and finally
        /// grows baseTimeForAllWaves by that wave's gap. The first and third constructor arguments
        /// never change across the 35 waves.
        /// </summary>
        protected override void SetupWaves()
		{
            // This is added to every wave's time value, so changing it moves all 35 waves by the
            // same amount without changing the gaps between them.
            const float startWaveTimer = 16f;
			// This starts at 0 so that wave 0 gets exactly 16. After each wave it holds the sum of
			// the gaps so far; for example, after waves 0 and 1 it is 25 + 25 = 50, so wave 2 gets
			// 66.
			float baseTimeForAllWaves = 0;

			#region 0

			// The braces after the constructor are an ordinary block, not an object initializer.
			// They only group the calls, and w remains in scope after the block.
			WaveData w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				// In every wave here, each block call is preceded by its own SetTimeMove call, and
				// the SetTimeMove values start at 0 and only rise. A new block should be added
				// with its own SetTimeMove call placed in that order.
				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 5, 0.0F);
				w.SetTimeMove(10.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 5, 0.00f);

				AddNewWave(w);

				// The gap is added after AddNewWave, so it only affects the time value of the next
				// wave; wave 0 itself keeps 16.
				baseTimeForAllWaves += 25;
			}

			#endregion

			#region 1

			// This evaluates to 16 + 25 = 41. The same variable w is reassigned to a new object
			// here, not cleared.
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				// Every wave except 0 and 24 makes this SetPathIndex(0) call.
				w.SetPathIndex(0);
				
				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
				
                w.SetTimeMove(5f);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
				
                w.SetTimeMove(9.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0.0F);
				
				AddNewWave(w);

				baseTimeForAllWaves += 25;
			}

			#endregion
				
			#region 2

			// This evaluates to 16 + 50 = 66. The three Quad calls in this wave pass the same 2, 1
			// counts at 0, 8 and 16.
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);
				
				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro,2,1);
				
                w.SetTimeMove(8f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Angina_Pro,2,1);
				
                w.SetTimeMove(16f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro,2,1);
				
				AddNewWave(w);

				// Waves 2, 3 and 4 each add 30, so wave 3 gets 96, wave 4 gets 126 and wave 5 gets
				// 156.
				baseTimeForAllWaves += 30;
			}

			#endregion
			
			#region 3		

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);

				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
				
                w.SetTimeMove(5f);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
				
                w.SetTimeMove(9f);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
				
                w.SetTimeMove(14.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3, 0.0F);

				AddNewWave(w);

				baseTimeForAllWaves += 30;
			}

			#endregion

			#region 4

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0f);
				// CikCak calls take a unit type and a count. The counts rise across the level: 6
				// here, 10 and 7 in wave 5, up to 12 in wave 15.
				w.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro,6);

				w.SetTimeMove(5f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro,6);

				w.SetTimeMove(13.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1, 0.0F);

				w.SetTimeMove(16.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0.0F);

				w.SetTimeMove(20.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0.0F);

				AddNewWave(w);

				baseTimeForAllWaves += 30;
			}

			#endregion
			
			#region 5

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);
				
				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro,10);
				
                w.SetTimeMove(16f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro,7);

				AddNewWave(w);

				// This gap of 50 is larger than the earlier ones, so wave 6 gets 16 + 190 = 206.
				baseTimeForAllWaves += 50;
			}

			#endregion

			#region 6

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

				w.SetTimeMove(5f);
				// Quad2 is called here with two numeric arguments, 1 and 0. Later waves such as 19
				// to 22 call it with a single count.
				w.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1, 0);

				w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(19.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1, 0);

				// This Tail call passes only a unit type and a count. Other Tail calls pass a
				// third value or a fourth one as well.
				w.SetTimeMove(24);
				w.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 1);

				w.SetTimeMove(29);
				w.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 1);

				AddNewWave(w);

				baseTimeForAllWaves += 35;
			}

			#endregion

			#region 7

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

				w.SetTimeMove(5f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Cold_Pro, 1, 0);

                w.SetTimeMove(6f);
				// This is the first Tail call with a fourth argument (4). The same form appears
				// again in waves 10, 18, 29, 32, 33 and 34.
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 3, 0, 4);

				w.SetTimeMove(13.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

				w.SetTimeMove(19);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

				AddNewWave(w);

				baseTimeForAllWaves += 45;
			}

			#endregion

			#region 8

			// Wave 8 makes a single block call, with one DunaWorm_Pro. Its time value is 16 + 270
			// = 286.
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);
				
				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1, 0.0F);

				AddNewWave(w);

				baseTimeForAllWaves += 40;
			}

			#endregion

			#region 9

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
				
                w.SetTimeMove(5f);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1, 0);

				w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(19.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1, 0);

				w.SetTimeMove(26);
				w.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

                w.SetTimeMove(32);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Nicotine_Pro, 1, 0);

				AddNewWave(w);

				baseTimeForAllWaves += 50;
			}

			#endregion

			#region 10

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

				w.SetTimeMove(9.0F);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini,6);

                w.SetTimeMove(12f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Flu, 1);

				w.SetTimeMove(18.0F);
				// Nicotine_Pro blocks in this wave also run under the hiddenTime value of 20 set
				// in SetupLevel.
				w.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 3, 0, 3);

				AddNewWave(w);

				baseTimeForAllWaves += 40;
			}

			#endregion

			#region 11

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				

				w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);
				
                w.SetTimeMove(8.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 5);

				w.SetTimeMove(16.0f);
				// TeR blocks take only a unit type. In waves 11 and 12 two TeR blocks of the same
				// type follow each other 4 apart, at 16 and 20.
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

				w.SetTimeMove(20f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

				AddNewWave(w);

				baseTimeForAllWaves += 40;
			}

			#endregion
				
			#region 12

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				

                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(8.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 5);

                w.SetTimeMove(12.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(16.0f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

                w.SetTimeMove(20f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

                w.SetTimeMove(26f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);

				AddNewWave(w);

				baseTimeForAllWaves += 40;
			}

			#endregion
				
			#region 13		

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				

				w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1);

                w.SetTimeMove(5f);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(19.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(26);
				w.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);

                w.SetTimeMove(32);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

				AddNewWave(w);

				// From this wave on, the gaps are written as float literals. Since
				// baseTimeForAllWaves is a float, the sum is the same as with integer literals.
				baseTimeForAllWaves += 45f;
			}

			#endregion

			#region 14

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2);
								
                w.SetTimeMove(8.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);

                w.SetTimeMove(16.0f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Flu);

                w.SetTimeMove(20f);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1);

                w.SetTimeMove(26f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);

                w.SetTimeMove(31f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

                w.SetTimeMove(36f);
				w.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);

				AddNewWave(w);

				baseTimeForAllWaves += 55f;
			}

			#endregion

			#region 15

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				

				w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);

                w.SetTimeMove(5f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

				w.SetTimeMove(10.0F);
			    w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2);

				w.SetTimeMove(15.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 2);

                w.SetTimeMove(18f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);

                w.SetTimeMove(24.0F);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro,12);

				AddNewWave(w);

				baseTimeForAllWaves += 50f;
			}

			#endregion

			#region 16

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(3);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);

                w.SetTimeMove(6);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(9);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(18f);
				// Koso is the only block shape here that takes two unit types, and it appears only
				// in this wave. NewUnits is already imported, so the qualified names resolve to
				// the same UnitTypes members as the short ones.
				w.SetWaveBlockDefenseKoso(NewUnits.UnitTypes.Cold_Pro, NewUnits.UnitTypes.Pneumococcus);

                w.SetTimeMove(28f);
				w.SetWaveBlockDefenseTail(UnitTypes.Flu, 5);

				AddNewWave(w);

				baseTimeForAllWaves += 40f;
			}

			#endregion

			#region 17

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

                w.SetTimeMove(6);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2);

                w.SetTimeMove(10);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

                w.SetTimeMove(16f);
				// This Plus call passes two unit types, while every other Plus call in the level
				// passes one.
				w.SetWaveBlockDefensePlus(UnitTypes.Volt, UnitTypes.Pneumococcus);

				AddNewWave(w);

				baseTimeForAllWaves += 40;
			}

			#endregion

			#region 18

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0f);
				// Wave 18 consists of this one Tail call with all four arguments: 8 Volt, 0.0f and
				// 2. It runs at 16 + 710 = 726.
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 8, 0.0f,2);

				AddNewWave(w);

				baseTimeForAllWaves += 35f;
			}

			#endregion
				
			#region 19

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 2);

                w.SetTimeMove(6);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2);

                w.SetTimeMove(10);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 4);

                w.SetTimeMove(14.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(20f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini,8);

				AddNewWave(w);

				baseTimeForAllWaves += 40f;
			}

			#endregion

			#region 20

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);

                w.SetTimeMove(6);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 2);

                w.SetTimeMove(8);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 4);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Flu);

                w.SetTimeMove(16);
				w.SetWaveBlockDefenseQuad(UnitTypes.Flu, 3);

				AddNewWave(w);

                baseTimeForAllWaves += 40f;
			}

			#endregion

			#region 21

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 1);

                // In this wave each block is followed 1 later by a single Pneumococcus, at 1, 7,
                // 13 and 19.
                w.SetTimeMove(1);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(6);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);

                w.SetTimeMove(7);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(12.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 1);

                w.SetTimeMove(13);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(18.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1);

                w.SetTimeMove(19);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

				AddNewWave(w);

				baseTimeForAllWaves += 45;
			}

			#endregion
				
			#region 22		
			
            w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(3.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2);

				w.SetTimeMove(10.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(13.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2);

				w.SetTimeMove(20.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(23.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 3);

				AddNewWave(w);

				baseTimeForAllWaves += 45.0f;
			}

			#endregion

			#region 23

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				// Candy blocks take two unit types and appear only in this wave, once at 0 and
				// once at 10.
				w.SetWaveBlockDefenseCandy(UnitTypes.Rocky, UnitTypes.Cholesterol);

                w.SetTimeMove(10);
				w.SetWaveBlockDefenseCandy(UnitTypes.Volt, UnitTypes.Cholesterol);

                w.SetTimeMove(18.0f);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(26.0F);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini,9);

				w.SetTimeMove(30.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

				AddNewWave(w);

                baseTimeForAllWaves += 45.0f;
			}

			#endregion

			#region 24

			// Like wave 0, this wave makes no SetPathIndex call before its blocks. It runs at 16 +
			// 960 = 976.
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro,8);

				w.SetTimeMove(10.0f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro,8);

				w.SetTimeMove(22.0f);
				w.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini,8);

				AddNewWave(w);

                baseTimeForAllWaves += 50;
			}

			#endregion

			#region 25

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Rocky, 1);

                w.SetTimeMove(2.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);

                w.SetTimeMove(4.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);

                w.SetTimeMove(6.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 3);

                w.SetTimeMove(10.0f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Rocky, 1);

                w.SetTimeMove(12.0f);
				w.SetWaveBlockDefenseQuad(UnitTypes.DunaWorm, 1);

                w.SetTimeMove(14.0f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Flu, 3);

                w.SetTimeMove(16.0f);
				w.SetWaveBlockDefenseQuad(UnitTypes.Volt, 3);

				AddNewWave(w);

                baseTimeForAllWaves += 50.0f;
			}

			#endregion

			#region 26

			// Waves 26 and 27 use the same times and block shapes. They differ only in the
			// DunaWorm_Pro count (3 here, 2 there), the Volt Quad2 count (1 here, 2 there) and
			// their gaps (50 here, 45 there).
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 2);

                w.SetTimeMove(5.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 3);

                w.SetTimeMove(9);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

                w.SetTimeMove(14.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 1);

                w.SetTimeMove(15);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(19.0f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Flu);

                w.SetTimeMove(26.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 6);

				AddNewWave(w);

				baseTimeForAllWaves += 50f;
			}

			#endregion	
				
			#region 27

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Rocky, 2);

                w.SetTimeMove(5.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(9);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);

                w.SetTimeMove(14.0F);
				w.SetWaveBlockDefenseQuad2(UnitTypes.Volt, 2);

                w.SetTimeMove(15);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(19.0f);
				w.SetWaveBlockDefenseTeR(UnitTypes.Flu);

                w.SetTimeMove(26.0f);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 6);

				AddNewWave(w);

                baseTimeForAllWaves += 45.0F;
			}

			#endregion
			
			#region 28

			// Waves 28 and 29 share their first five blocks. They differ only in the final
			// Nicotine_Pro Tail (5 here, 9, 0, 2 there) and their gaps (45 here, 55 there).
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(5.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(19.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(25.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(30.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro,5);

				AddNewWave(w);

                baseTimeForAllWaves += 45.0F;
			}

			#endregion

			#region 29

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(5.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

                w.SetTimeMove(19.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(25.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(30.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro,9,0,2);

				AddNewWave(w);

                baseTimeForAllWaves += 55.0F;
			}

			#endregion

			#region 30

			// Wave 30 places four Tail calls 1 apart, at 0, 1, 2 and 3, and is followed by the
			// shortest late gap, 35. Wave 31 repeats this opening with 3 instead of 2 DunaWorm_Pro
			// at 3 and adds a Plus block at 10.
			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(1.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);

                w.SetTimeMove(2.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(3.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

				AddNewWave(w);

                baseTimeForAllWaves += 35.0F;
			}

			#endregion

			#region 31

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(1.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);

                w.SetTimeMove(2.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(3.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 3);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);

				AddNewWave(w);

                baseTimeForAllWaves += 40.0F;
			}

			#endregion

			#region 32

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 1);

                w.SetTimeMove(5.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Volt, 6, 0, 2);

                w.SetTimeMove(23.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(27.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 3);

                w.SetTimeMove(33.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

				AddNewWave(w);

                baseTimeForAllWaves += 45.0F;
			}

			#endregion
				
			#region 33

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(2.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 1);

                w.SetTimeMove(3.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(4.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 2);

                w.SetTimeMove(9.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Nicotine_Pro, 4,0,1);

                w.SetTimeMove(20.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro,3);

				AddNewWave(w);

                // At 90, this is the largest gap in the level, so wave 34 gets 16 + 1375 + 90 =
                // 1481 instead of the 1391 used by wave 33.
                baseTimeForAllWaves += 90.0F;
			}

			#endregion
				
			#region 34

			w = new WaveData(0, startWaveTimer + baseTimeForAllWaves, false);
			{
				w.SetPathIndex(0);				
				
                w.SetTimeMove(0.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 3);

                w.SetTimeMove(1.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Cholesterol, 2);

                w.SetTimeMove(3.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.Pneumococcus, 1);

                w.SetTimeMove(4.0F);
				w.SetWaveBlockDefenseTail(UnitTypes.DunaWorm_Pro, 3);

                w.SetTimeMove(10.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(17.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

				w.SetTimeMove(22.0F);
				w.SetWaveBlockDefenseTriangleR(UnitTypes.Nicotine_Pro);

                w.SetTimeMove(32.0F);
				// This is the only RockyBoss block in the level, and it is the last block of the
				// last wave, at 32 within wave 34.
				w.SetWaveBlockDefenseTail(UnitTypes.RockyBoss, 9, 0.0f, 6);

				AddNewWave(w);

                baseTimeForAllWaves += 70.0F;
			}

			#endregion
		}
	}
}
