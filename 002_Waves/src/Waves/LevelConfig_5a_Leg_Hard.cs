/*
 * Defines one hard-difficulty level as a WaveConfig subclass through three overrides. SetupLevel
 * sets the hero panel, starting player values, wave-call price, building level caps, upgrade
 * resets, diamonds, score and three displayed restrictions. SetupWaves builds fourteen non-main
 * waves on four paths; each wave is stamped with a time equal to a fixed head start plus a running
 * counter. SetupSound adds one looping ambient track on top of the base sound setup. Building caps
 * and upgrade settings are written through shared, type-level references rather than fields of
 * this object.
 */
using System;
using UI;
using SoundEffects;
using NewUnits;
using Random=System.Random;

namespace Waves
{
	/// <summary>
	/// The level has no fields of its own; all of its data goes into the base class through the
	/// protected calls and members used in the overrides.
	/// </summary>
	public class LevelConfig_5a_Leg_Hard : WaveConfig
	{
		/// <summary>
		/// Has an empty body, so nothing is ready until the overrides run.
		/// </summary>
		public LevelConfig_5a_Leg_Hard() {}
		/// <summary>
		/// Only calls setters and adds restrictions, with no branching, so its result is fixed for
		/// every run of the level.
		/// </summary>
		protected override void SetupLevel()	//	Общие настройки уровня
		{
			//	назначаем локализованное имя уровня
			SetLevelNameLocalized("Level_5a_Leg");

			//	задаём позицию панели героя (она слева в обычном режиме)
			SetHeroPanelOritentation( UI.Heroes.HeroPanel.Orientation.Top );

			//	выдаём базовый кол-во элемента игроку на старте уровня и кол-во очков опыта
			player.Set(1, 1200);

			//	цена вызова за каждую следующую волну
			priceForNextWave = 45;

			//	Уменьшены максимальные уровни построек (тест)
			Buildings.OxygenBuilding.maxLevel = 4;
			// These caps are set on types reached by name, not on this config, so any other code
			// that reads them sees the capped values.
			Buildings.BloodElevator.maxLevel = 2;
			// ShootingBuilding and the three buildings below share the same cap of 2, while
			// OxygenBuilding above keeps 4.
			Buildings.ShootingBuilding.maxLevel = 2;
			Buildings.VitamineBuilding.maxLevel = 2;
			Buildings.ArtilleryBuilding.maxLevel = 2;

			//	Дробовой выстрел  серии с ускоренной перезарядкой для самого начала уровня
			//	(нужно временно пока игрок не прокачал перезарядку)
			Global.Config.Upgrades.ElectricShock.RechargingTime.ResetPropsUsingDefaultAttributes();
			// The same reset is called four times in a row for ElectricShock, and Bomb gets the
			// same four-call block below.
			Global.Config.Upgrades.ElectricShock.RechargingTime.ResetPropsUsingDefaultAttributes();
			Global.Config.Upgrades.ElectricShock.RechargingTime.ResetPropsUsingDefaultAttributes();
			Global.Config.Upgrades.ElectricShock.RechargingTime.ResetPropsUsingDefaultAttributes();

			//	Бомбы временно с ускоренной перезарядкой для самого начала уровня
			Global.Config.Upgrades.Bomb.RechargingTime.ResetPropsUsingDefaultAttributes();
			Global.Config.Upgrades.Bomb.RechargingTime.ResetPropsUsingDefaultAttributes();
			Global.Config.Upgrades.Bomb.RechargingTime.ResetPropsUsingDefaultAttributes();
			Global.Config.Upgrades.Bomb.RechargingTime.ResetPropsUsingDefaultAttributes();

			//	Адреналин временно с ускоренной перезарядкой для самого начала уровня
			Global.Config.Upgrades.Adrenaline.ResetPropsUsingDefaultAttributes();

			//	даём сразу немного алмазов
			SetDiamonds(100, 100);

			// задаём очки для выдачи баллов
			SetScore(new int[] { 1, 1, 1 });

			// Each restriction pairs a type with a localisation key; the third argument is null
			// for all three.
			AddRestriction( new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Hard", null) );
			// The LifeCount entry uses a key whose suffix matches the single-life rule of the hard
			// mode.
			AddRestriction( new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.LifeCount, "AL_Restriction_WaveType_LifeCount_1", null) );
			// The NoBloodElevator entry is only a displayed restriction; SetupLevel still sets
			// BloodElevator.maxLevel to 2 above.
			AddRestriction( new UI.AboutLevel.GameRestriction(UI.AboutLevel.GameRestriction.Type.NoBloodElevator, "AL_Restriction_WaveType_NoBloodElevator", null) );

		}
		/// <summary>
		/// Each wave takes its time from falseStart + timeCounter and then advances timeCounter by
		/// a gap chosen for that wave. Starts run 16, 31, 46, 71, 116, 161, 196, 216, 246, 271,
		/// 316, 341, 366 and 391, so reordering or deleting a block shifts every later wave.
		/// </summary>
		protected override void SetupWaves()	//	Описание волн уровня
		{
			// The head start is added to every wave time but never to the counter, so changing it
			// moves the whole schedule and keeps the gaps between waves.
			float falseStart = 16.0f;	//	Пусть обогатительные установки Кислорода и Крови стартуют 15 сек, затем
										//	они в таком режиме отработают примерно 8 сек
			float timeCounter = 0.0f;
			// A single variable is reused for every wave, so each block must create a new WaveData
			// before its setters run and pass it to AddNewWave.
			WaveData waveData;

			//	Запускаем 3 улитки кулачком вверх
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// The block setters take no path or offset, so they pick up whatever the latest
			// SetPathIndex and SetTimeMove calls set. Here all four paths (0 to 3) get the same
			// Angina tail at offset 0.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3.0f);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3.0f);
			waveData.SetPathIndex(2); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3.0f);
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3.0f);
			// Wave one starts at 16 + 0 = 16; the next increment gives wave two 16 + 15 = 31.
			AddNewWave(waveData);
			timeCounter += 15.0f;

			//	Frienction треугольничком вершиной в начало пути
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// The triangle variant takes only a unit type, unlike the tail and quad variants,
			// which take extra numbers.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			waveData.SetPathIndex(2); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Angina);
			AddNewWave(waveData);
			timeCounter += 15.0f;

			//	Холод треугольничком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(2); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(waveData);
			// The larger gap of 25 starts the mixed Cold and Flu wave at 16 + 55 = 71.
			timeCounter += 25.0f;

			//	Холод и грипп треугольничком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// Within one path, each SetTimeMove changes the offset only for the blocks that follow
			// it. Here a path gets Cold triangles at 0 and 5 and a Flu tail at 10.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			// The Flu tail uses the integer form of the tail call, while the earlier Angina tails
			// pass a float.
			waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetPathIndex(2); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(waveData);
			// A 45-unit gap follows this wave, so the next wave starts at 16 + 100 = 116.
			timeCounter += 45.0f;

			//	Холод и грипп квадратиком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// Quads at 0 and 8 and a Flu tail at 16 spread the path's groups farther apart than
			// the triangle wave before it.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f);
			waveData.SetTimeMove(16.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f);
			waveData.SetTimeMove(16.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetPathIndex(2); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f);
			waveData.SetTimeMove(16.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 1.0f);
			waveData.SetTimeMove(16.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(waveData);
			timeCounter += 45.0f;

			//	Грипп всем
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// The Flu tail takes four arguments here (2, 0, 12.0f), the longest form used in this
			// file.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 12.0f);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 12.0f);
			waveData.SetPathIndex(2); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 12.0f);
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 2, 0, 12.0f);
			AddNewWave(waveData);
			timeCounter += 35.0f;

			//	Angina хвостиком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			waveData.SetPathIndex(0);
			// Each SetPathIndex here sits on its own line with its offset and block on the next
			// line, but the call order is the same as in the single-line blocks.
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 6.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 6.0f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 6.0f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 6.0f);
			AddNewWave(waveData);
			timeCounter += 20.0f;

			//	Холод хвостиком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			waveData.SetPathIndex(0);
			// Each path gets two Cold tails, one at offset 0 and one at offset 8.
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(8.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f);
			AddNewWave(waveData);
			timeCounter += 30.0f;

			//	Холод + Дюна хвостиком
			//	Холод
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			waveData.SetPathIndex(0);
			// Paths 0 and 1 follow the Cold tail with a DunaWorm tail at 15.
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1.0f);
			waveData.SetPathIndex(2);
			// Paths 2 and 3 get a second Cold tail at 15 instead of DunaWorm.
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f); waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 6.0f);
			AddNewWave(waveData);
			timeCounter += 25.0f;

			//	Холод & Dura квадратиком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			waveData.SetPathIndex(0);
			// Paths 0 and 1 get Cold quads at offset 0, and paths 2 and 3 get Angina quads delayed
			// to offset 5.
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 5.0f, 1.0f);
			waveData.SetPathIndex(1);
			waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Cold, 5.0f, 1.0f);
			waveData.SetPathIndex(2);
			waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Angina, 6.0f, 1.0f);
			waveData.SetPathIndex(3);
			waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseQuad(UnitTypes.Angina, 6.0f, 1.0f);
			AddNewWave(waveData);
			timeCounter += 45.0f;

			//	Холод & Angina треугольничком
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// The SetTimeMove(10.0f) at the end of this line only takes effect through the
			// triangle call on the next line.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			// Path 1 is selected twice in a row: first for a Cold tail at 0, then for an Angina
			// tail at 5.
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3);
			waveData.SetPathIndex(1); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			// Path 2 gets only the Angina tail in this wave, with no Cold block.
			waveData.SetPathIndex(2); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			// Path 3 repeats path 0's pattern: a Cold tail at 0 and a Cold triangle at 10.
			waveData.SetPathIndex(3); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Cold, 3); waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			AddNewWave(waveData);
			timeCounter += 25.0f;

			//	Холод & Angina треугольничком + Холод хвостиком пустой, Dura выкусывает Holod
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// Paths are set in the order 0, 2, 2, 3, 3, 1, and each block call uses the path set
			// just before it.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(17.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			// Paths 2 and 3 get two Angina tails each, three units at 5 and two at 10.
			waveData.SetPathIndex(2); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
			waveData.SetPathIndex(2); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			waveData.SetPathIndex(3); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 3);
			waveData.SetPathIndex(3); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Angina, 2);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(17.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			AddNewWave(waveData);
			timeCounter += 25.0f;

			//	 Холод & Холод треугольничком + Холод хвостиком пустой, Dura выкусывает Holod
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// Paths 0 and 1 stack Cold triangles at 0 and 10 with a DunaWorm tail at 15. Paths 2
			// and 3 get Cold triangles at 5 and 10.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			waveData.SetPathIndex(2); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(2); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(3); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(3); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(10.0f);
			waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			AddNewWave(waveData);
			timeCounter += 25.0f;

			//	 Холод & Холод треугольничком + Холод хвостиком пустой, Dura и Flu выкусывает Holod
			waveData = new WaveData(0, falseStart + timeCounter, isMainWave: false);
			// Path 0 alternates Cold triangles (0, 10) with DunaWorm tails (5, 15), then adds Flu
			// at 20 and another DunaWorm at 24.
			waveData.SetPathIndex(0); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1); waveData.SetTimeMove(20.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			waveData.SetTimeMove(24.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);

			// Paths 2 and 3 repeat the Cold triangles at 5 and 10 from the previous wave, with no
			// DunaWorm or Flu.
			waveData.SetPathIndex(2); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(2); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(3); waveData.SetTimeMove(5.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetPathIndex(3); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);

			// Path 1 matches path 0 up to the Flu tail at 20 but has no DunaWorm block at 24.
			waveData.SetPathIndex(1); waveData.SetTimeMove(0.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold); waveData.SetTimeMove(5.0f);
			waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1); waveData.SetTimeMove(10.0f); waveData.SetWaveBlockDefenseTriangleR(UnitTypes.Cold);
			waveData.SetTimeMove(15.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1); waveData.SetTimeMove(20.0f); waveData.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(waveData);
			// This last increment raises timeCounter to 400, but no wave is created after it.
			timeCounter += 25.0f;
			}
		/// <summary>
		/// Runs the base sound setup first, then adds this level's ambient track.
		/// </summary>
		protected override void SetupSound()
		{
			base.SetupSound();
			// The track is loaded with the Ambient tag; the result is checked for null before use.
			SoundEffects.Sound FansSound = sound.Load("SND_Level_5a_Fans", SoundEffects.Sound.Tag.Ambient);
			// If loading returns null, the level simply has no fan ambience.
			if (FansSound != null)
			{
				// Looping and play-on-start are set only on a loaded sound, so the track plays
				// continuously from the game start.
				FansSound.SetLooping(true);
				FansSound.SetPlayOnGameStart();
			}
		}
	}
}
