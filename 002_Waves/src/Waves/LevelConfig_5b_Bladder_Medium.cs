using UnityEngine;
using NewUnits;

namespace Waves
{
	/// <summary>
	/// Medium setup for level 5b. SetupLevel fixes lives, money, upgrade caps, rewards and rules,
	/// and SetupWaves lays out fourteen waves across paths 0 to 3.
	/// </summary>
	public class LevelConfig_5b_Bladder_Medium: WaveConfig
	{
		/// <summary>
		/// Empty on purpose: all setup happens in the two overrides below.
		/// </summary>
		public LevelConfig_5b_Bladder_Medium()
		{
			
		}
		
		/// <summary>
		/// Sets level-wide values only; no waves are added here.
		/// </summary>
		protected override void SetupLevel ()
		{
			// The argument is a localization key rather than the displayed name.
			SetLevelNameLocalized("Level_5b_Bladder");
			// The 5 here and the LifeCount_5 restriction key added below must change together.
			// Nothing in this file ties them, so editing only one leaves the rules shown to the
			// player out of step with the level.
			player.Set(5,950);
			priceForNextWave = 75;
			
			//upgrades to oxygen house
			Buildings.OxygenBuilding.maxLevel = 4;
			
			//upgrades to blood elevator
			Buildings.BloodElevator.maxLevel = 2;
			
			//upgrades to shooting building
			Buildings.ShootingBuilding.maxLevel = 3;
			
			//upgrades to vitamines building
			Buildings.VitamineBuilding.maxLevel = 2;
			
			//upgrades to arthillery building
			Buildings.ArtilleryBuilding.maxLevel = 2;
			
			SetDiamonds(130,150);
			SetScore(5,3,1);
			// The key marks this as the medium variant. A copy of this file made for another
			// difficulty needs its own key here.
			AddRestriction(new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Medium"));

			// Levels with 5 lives.
			AddRestriction( new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_5" ) );

			SetLevelOrientation(WaveConfig.LevelOrientation.Top);
		}
		
		/// <summary>
		/// Each wave is built on a fresh WaveData and handed to AddNewWave before the next one is
		/// created. Not every wave uses all four paths.
		/// </summary>
		protected override void SetupWaves ()
		{
			// Every wave starts at STARTSECONDS plus the running TIMESEC, so changing this shifts
			// the whole schedule by the same amount. With 16, the waves begin at 16, 36, 61, 86,
			// 111, 136, 161, 186, 211, 236, 281, 321, 361 and 406 seconds.
			float STARTSECONDS = 16.0f;														// Время в секундах	на старт
			// TIMESEC only grows. Each increment below moves every later wave, so removing or
			// reordering one wave's increment shifts all the waves after it, not just that one.
			float TIMESEC = 0.0f;															// Общее время в секундах на всю волну
			WaveData waveData = new WaveData(0, STARTSECONDS + TIMESEC);						// Обязательно первая волна!!! Параметры: 0-с какого юнита начинается, 1-секунды
			// Block calls take no path or time of their own. The path set here and the time move
			// set before each block belong to the block calls that follow, so these setters must
			// stay ahead of the blocks they go with.
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);						// Первая атака на дорожку
			waveData.SetTimeMove(6.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);						// вторая волна на дорожку
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);						// Первая атака на дорожку
			waveData.SetTimeMove(6.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);						// вторая волна на дорожку
			AddNewWave(waveData);
			
			
			//////////////////////////////////////////////
			/////вторая дорожка два крыла
			TIMESEC = TIMESEC + 20;															// Прибавка времени
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(7.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);						// второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(7.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);						// второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			//////////////////////////////////////////////
			/////третья волна две дорожки
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(5.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);							// второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(5.0f);														// Пауза в юнитах				
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);							// второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			// 4 волна
			waveData = new WaveData(0, STARTSECONDS+ TIMESEC);
			// Wave 4 uses only paths 2 and 3, while waves 1 to 3 use only paths 0 and 1.
			waveData.SetPathIndex(2);
			// No SetTimeMove precedes this block. It is added with whatever time the new WaveData
			// holds at this point, not an explicit value.
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3.0f);						// Хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(8.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			
			
			////////////////////////////////////////////////////////
			////5 волна
			
			TIMESEC = TIMESEC + 25;
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(10.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);						// Первая  атака треуголиником
			
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(5.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(14.0f);												// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);							// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(5.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(10.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);						// Первая  атака треуголиником
						
			waveData.SetTimeMove(14.0f);												// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);							// Второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			
			
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			// 6 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(10.0f);												// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);						// Первая  атака треуголиником
						
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(6.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(14.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(5.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(10.0f);												// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);						// Первая  атака треуголиником
						
			waveData.SetTimeMove(14.0f);												// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			// 7 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 1.0f);					// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(10.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);						// Первая  атака треуголиником
			
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0f);					// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(6.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 2.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(14.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(5.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2.0f);					// Первый хвост из заданного кол-ва заданных юнитов
			
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 1.0f);						// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(10.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);						// Первая  атака треуголиником
						
			waveData.SetTimeMove(14.0f);														// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);						// Второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			// 8 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			// Random.Range with two equal int bounds returns that bound, so this third argument is
			// always 0, as it is in every Random.Range(0, 0) call in this method. The fourth
			// argument is 2f in waves 8, 9 and 14 and 1f in waves 12 and 13.
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 2.0f, Random.Range(0, 0),2f);		// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(16.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);									// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 2.0f, Random.Range(0, 0),2f);		// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(16.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);									// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			// 9 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4.0f, Random.Range(0, 0),2f);		// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(16.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);									// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4.0f, Random.Range(0, 0),2f);		// Второй хвост из заданного кол-ва заданных юнитов
			// The path switches to 2 before this Flu block. So in wave 9 path 3 gets only the
			// Nicotine block, and path 2 gets both this Flu block at 16 and the Cold_Pro block at
			// 0 below. In wave 8 the matching Flu block went to path 3.
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(16.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);									// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			TIMESEC = TIMESEC + 25;															// Прибавка времени
			// 10 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 4.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);								// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 3.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);									// +атака
			
			waveData.SetTimeMove(20.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);								// Первая треугольная атака
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 3.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);									// +атака
			waveData.SetTimeMove(20.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);								// Первая треугольная атака
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 4.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3.0f);								// Второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			// The gap after wave 10 is 45 seconds instead of the usual 25, so wave 11 starts at
			// 281. Wave 10's latest time move, on paths 1 and 3, is 20.
			TIMESEC = TIMESEC + 45;															// Прибавка времени
			// 11 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);									// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);								// Треугольная атака
			waveData.SetTimeMove(6.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4.0f);								// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(13.0f);																// Пауза в юнитах
			// Paths 1 and 3 in wave 11 differ only in this last block: Quad2 at 13 here, against a
			// Flu tail at 10 on path 3.
			waveData.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1.0f);									// Второй по счету квадратный тип заданных юнитов
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);								// Треугольная атака
			waveData.SetTimeMove(6.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4.0f);								// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f);									// Второй хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);								// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseCikCak(UnitTypes.Cold_Pro, 6.0f);							// Сикзак
			AddNewWave(waveData);
			
			
			TIMESEC = TIMESEC + 40;															// Прибавка времени
			// 12 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC, true);
			// Wave 12 feeds only paths 1 and 3. Both paths get the same sequence, except that the
			// closing tail is AlcoholA here and AlcoholB on path 3.
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);									// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(9.0f);																// Пауза в юнитах
			// SetWaveBlockDefenseTeR is a different method from the SetWaveBlockDefenseTriangleR
			// used in waves 1 to 11, though the trailing comment reads the same. Waves 12 and 13
			// use only TeR.
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 10.0f);							// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(25.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(32.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholA, 6.0f, Random.Range(0, 0),1f);		// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);									// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(9.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 10.0f);							// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(25.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(32.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, Random.Range(0, 0),1f);		// Второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			// Wave 12's time moves reach 32, and 40 seconds pass before wave 13 starts at 361.
			TIMESEC = TIMESEC + 40;															// Прибавка времени
			// 13 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC, true);
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(5.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0f);							// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(5.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0f);							// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);									// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(18.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(22.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, Random.Range(0, 0),1f);		// Второй хвост из заданного кол-ва заданных юнитов
			
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(5.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3.0f);							// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(10.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);									// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(4.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 3.0f);								// Второй хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(9.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTeR(UnitTypes.Cold_Pro);										// Треугольная атака
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2.0f);									// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(18.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 1.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(22.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 6.0f, Random.Range(0, 0),1f);		// Второй хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			// Wave 14 starts at 406 after a 45-second gap. Wave 13's latest time move is 22.
			TIMESEC = TIMESEC + 45;															// Прибавка времени
			// 14 волна
			waveData = new WaveData(0, STARTSECONDS + TIMESEC, true);
			// In wave 14 paths 1 and 3 open with one DunaWorm and paths 0 and 2 with two.
			// Otherwise all four paths get the same blocks at 0, 6 and 12.
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(6.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f, Random.Range(0, 0),2f);			// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(0);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(6.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f, Random.Range(0, 0),2f);			// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(6.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f, Random.Range(0, 0),2f);			// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f, Random.Range(0, 0),2f);		// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(6.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1.0f, Random.Range(0, 0),2f);			// Первый хвост из заданного кол-ва заданных юнитов
			waveData.SetTimeMove(12.0f);																// Пауза в юнитах
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);								// Первый хвост из заданного кол-ва заданных юнитов
			AddNewWave(waveData);
			
			
			TIMESEC = TIMESEC + 35;															// Прибавка времени
		}
	}
}
