/*
 * Sets up one level through three WaveConfig overrides. SetupLevel writes level-wide values, some
 * of them inherited fields and some static members of other types. SetupWaves builds each WaveData
 * in launch order and passes it to AddNewWave. SetupHelp queues the guided help steps. Waves 1 to
 * 13 send units only on path 0. Wave 14 is the first on path 1 and is registered with
 * Levels.Level6.PathUnhide; SetupHelp reads that registration back through launchingWaveID to tie
 * its path message, and the step that unhides the path, to that wave.
 */
using Buildings;
using Global;
using NewUnits;
using UI.AboutLevel;
using UnityEngine;
using Waves;
using UI.Help;
using UI.Heroes;

namespace Waves
{
	/// <summary>
	/// Has no fields of its own; all its work happens in the three overrides, which write into
	/// state inherited from WaveConfig or into static members of other classes.
	/// </summary>
	public class LevelConfig_6_SmallIntestine : WaveConfig
	{
		/// <summary>
		/// Only forwards to the base constructor; every level value is set in the overrides, not
		/// here.
		/// </summary>
		public LevelConfig_6_SmallIntestine () : base ()
		{
		}

		/// <summary>
		/// Writes this level's settings. The building caps and Config.Units.Nicotine.hiddenTime are
		/// assigned through type names, so they change shared state that stays in effect until
		/// other code assigns it again, not just state of this config object.
		/// </summary>
		protected override void SetupLevel()
		{
			//name
			SetLevelNameLocalized("Level_6_SmallIntestine");
			// The hero panel and the level orientation further down are both set to Top, so the
			// two settings agree for this level.
			SetHeroPanelOritentation(HeroPanel.Orientation.Top);

			//gameController
			player.Set(20, 700);
			// Inherited field assigned directly rather than through a setter like the surrounding
			// calls.
			priceForNextWave = 50;

			//buildings
			OxygenBuilding.maxLevel = 4;
			// Together with the oxygen cap just above, these maxLevel values give oxygen 4,
			// shooting 3, and blood elevator, vitamine and artillery 2 for this level.
			BloodElevator.maxLevel = 2;
			ShootingBuilding.maxLevel = 3;
			VitamineBuilding.maxLevel = 2;
			ArtilleryBuilding.maxLevel = 2;
			//nicotine
			Config.Units.Nicotine.hiddenTime = 21;
			// Inherited field set as a plain number, next to the Nicotine hiddenTime value of 21
			// above.
			recommendedPillForLevel = 25;
			// Both numbers go straight to the inherited SetDiamonds; nothing else in this class
			// reads them.
			SetDiamonds(150, 170);
			//restrictions
			AddRestriction(new GameRestriction(GameRestriction.Type.WaveTypes, "AL_Restriction_WaveType_Easy"));
			//orientation
			SetLevelOrientation(LevelOrientation.Top);
		}

		/// <summary>
		/// Every wave follows one recipe: construct WaveData with start argument beginTextTime +
		/// ctDelay, choose a path with SetPathIndex, then alternate SetTimeMove offsets with
		/// SetWaveBlockDefense* calls that each add a block of one unit type, and finish with
		/// AddNewWave. ctDelay only ever grows, so waves are added in rising start order. Example:
		/// wave 3 has ctDelay 0 + 20 + 25 = 45, so its start argument is 10 + 45 = 55.
		/// </summary>
		protected override void SetupWaves ()
		{
			// Added to every wave's start argument, so even wave 1, with ctDelay 0, starts at 10
			// rather than 0.
			float beginTextTime = 10f;
			float ct = 0f;
			float ctWT = 0;
			int ctBarier = 0;
			float ctDelay = 0f;
			// One variable is reused for every wave; each instance is handed to AddNewWave before
			// it is replaced, and wave 14's instance is also kept by PathUnhide.
			WaveData wave = null;
			// на старте будет проигрываться сообщение
			// во всех волнах будет фигурировать название титана "Чревоточина" (титан появляется 13 волной)

			///////////////////////////////////////////////////////////////////////////////////////////////
			// индекс пути: 0
			// 1.  Легкий старт.
			// Wave 1 (5sec)
			ctDelay = 0;
			// ctDelay is still 0, so the start argument is 10. The first argument is 0 for every
			// wave in this method, and only the third one changes between waves.
			wave = new WaveData (0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			// The block added after SetTimeMove(0) and the one added after SetTimeMove(3) get
			// different offsets inside the same wave.
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
			wave.SetTimeMove(3);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			AddNewWave(wave);
			// Wave 2 (30 sec)
			ctDelay += 20;
			// ctDelay is now 20, giving a start argument of 30.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 2);
			wave.SetTimeMove(4);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			AddNewWave(wave);
			// Wave 3 (45 sec)
			ctDelay += 25;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(4);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			AddNewWave(wave);
			// Wave 4 (70 sec)
			ctDelay += 25;
			// Three blocks at offsets 0, 6 and 11, the first two both Cold_Pro tails of 3.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseTail(UnitTypes.Cold_Pro, 3);
			wave.SetTimeMove(11);
			wave.SetWaveBlockDefenseTail(UnitTypes.Angina_Pro, 3);
			AddNewWave(wave);


			//-------------------------------
			//2. Ускорение перед чревоточиной 
			//Wave 5 (95 sec)
			ctDelay += 25;
			// ctDelay 95, start argument 105; both blocks use the Plus shape with Angina_Pro.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);
			wave.SetTimeMove(9);
			wave.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);
			AddNewWave(wave);
			// Wave 6+7 (115/135 sec)
			ctDelay += 20;
			// Waves 6 and 7 are built as a single WaveData with one AddNewWave call, so the next
			// object added is labelled wave 8.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			wave.SetTimeMove(12);
			wave.SetWaveBlockDefenseTriangleRPlus(UnitTypes.Angina_Pro);
			wave.SetTimeMove(16);
			// The first Flu appears here, as a single-unit tail at offset 16 after three
			// Angina_Pro blocks.
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(wave);


			//-------------------------------
			//3. Начало чревоточины
			//Wave 8 (150 sec)
			ctDelay += 30;
			// The third argument is true here; it is also true for waves 11, 14 and 32 and for the
			// wave at ctDelay 1212, and false for all others.
			wave = new WaveData(0, beginTextTime + ctDelay, true);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(3);
			wave.SetWaveBlockDefenseOne(UnitTypes.Cold_Pro);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(19);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			AddNewWave(wave);
			// Wave 9 (175 sec)
			ctDelay += 25;
			// ctDelay 170, start argument 180.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(9);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro);
			wave.SetTimeMove(22);
			wave.SetWaveBlockDefenseKoso(UnitTypes.Cold_Pro);
			AddNewWave(wave);
			// Wave 10 (200 sec)
			ctDelay += 25;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			wave.SetTimeMove(15);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(25);
			wave.SetWaveBlockDefensePlus(UnitTypes.Angina_Pro);
			AddNewWave(wave);
			// Wave 11 (230 sec)
			ctDelay += 30;
			wave = new WaveData(0, beginTextTime + ctDelay, true);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			// The CikCak block takes an extra count of 9, in the same way that the Tail blocks
			// take a count.
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Angina_Pro, 9);
			wave.SetTimeMove(13);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 2);
			AddNewWave(wave);
			// Wave 12 (255 sec)
			ctDelay += 25;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(15);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(18);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(wave);
			// Wave 13 (290 sec)
			ctDelay += 35;
			// ctDelay 285, start argument 295; this is the last wave that uses only path 0.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Angina_Pro);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 4);
			AddNewWave(wave);



			/////////////////////////////////////////////////////////////
			//индекс пути: 1
			// Wave 14 (325 sec)
			ctDelay += 35;
			// ctDelay 320, start argument 330; the first wave that sends units on path 1 instead
			// of path 0.
			wave = new WaveData(0, beginTextTime + ctDelay, true);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(3);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			// Marked IndicatorHidden before it is added, unlike the waves before it.
			wave.SetStatus(WaveData.Status.IndicatorHidden);
			AddNewWave(wave);
			// Registers this exact wave object with PathUnhide. SetupHelp later reads
			// PathUnhide.launchingWaveID, so its path message and unhide step are tied to this
			// wave through that shared state.
			Levels.Level6.PathUnhide.SetLaunchingWave(wave);
			//path 0 with path 1
			// Wave 15 (340 sec)
			ctDelay += 15;
			// From here on, most waves call SetPathIndex twice. Blocks added after the switch to
			// path 1 go on that path, and their offsets start low again (4 here), so the two paths
			// fill in parallel within one wave.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(8);
			// First DunaWorm blocks, two tails of 2 at offsets 8 and 14 on path 0.
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(4);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(9);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			AddNewWave(wave);
			// Wave 16 (367 sec)
			ctDelay += 27;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			// Quad2 takes a count like Tail does; here it is 2 with Angina_Pro.
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Angina_Pro, 2);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(10);
			// Two Spider blocks at offsets 10 and 18 on path 1.
			wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro);
			wave.SetTimeMove(18);
			wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro);
			AddNewWave(wave);
			// Wave 17 (397 sec)
			ctDelay += 30;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(12);
			wave.SetWaveBlockDefenseKoso(UnitTypes.Angina_Pro);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			wave.SetTimeMove(3);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(7);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(wave);
			// Wave 18 (427 sec)
			ctDelay += 30;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(7);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
			wave.SetTimeMove(16);
			// The TeR shape takes only a unit type, with no count.
			wave.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(15);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			AddNewWave(wave);
			// Wave 19 (472 sec)
			ctDelay += 45;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			AddNewWave(wave);
			// Wave 20 (497 sec)
			ctDelay += 25;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			// Both paths get the same CikCakUltra block of 16 Angina_Pro at offset 0, and path 0
			// adds a Rabies_Mini tail of 3 at 20.
			wave.SetWaveBlockDefenseCikCakUltra(UnitTypes.Angina_Pro, 16);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseCikCakUltra(UnitTypes.Angina_Pro, 16);
			AddNewWave(wave);
			// Wave 21 (527 sec)
			ctDelay += 30;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			// First Nicotine units, a tail of 6. Their hiddenTime value of 21 was assigned in
			// SetupLevel.
			wave.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 6);
			wave.SetTimeMove(7);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Flu);
			wave.SetTimeMove(16);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTriangleR(UnitTypes.Cold_Pro);
			wave.SetPathIndex(1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			wave.SetTimeMove(18);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 1);
			AddNewWave(wave);
			// Wave 22 (592 sec)
			ctDelay += 65;
			// The gap of 65 gives a start argument of 597; Alcohol appears here for the first
			// time, on both paths.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4);
			wave.SetPathIndex(1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(16);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			AddNewWave(wave);
			// Wave 23 (632 sec)
			ctDelay += 40;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			// Quad2 with Alcohol and a count of 1 opens path 0; path 1 starts with a DunaWorm tail
			// at 5.
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(17);
			wave.SetWaveBlockDefenseTail(UnitTypes.Nicotine, 4);
			wave.SetTimeMove(24);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 4);
			wave.SetPathIndex(1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseSpider(UnitTypes.Cold_Pro);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			AddNewWave(wave);
			// Wave24 (672 sec)
			ctDelay += 40;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 2);
			wave.SetTimeMove(12);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
			wave.SetTimeMove(22);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			wave.SetPathIndex(1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefensePlus(UnitTypes.Cold_Pro);
			wave.SetTimeMove(15);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			AddNewWave(wave);
			// Wave 25 (707 sec)
			ctDelay += 35;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 3);
			wave.SetTimeMove(22);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol, 1);
			wave.SetPathIndex(1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(15);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			AddNewWave(wave);
			// Wave 26 (742 sec)
			ctDelay += 35;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 2);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefensePlus(UnitTypes.Nicotine);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseSpiderPlus(UnitTypes.Flu);
			wave.SetPathIndex(1);
			wave.SetTimeMove(5);
			wave.SetWaveBlockDefenseTail(UnitTypes.Flu, 2);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			AddNewWave(wave);
			// Wave 27 (777 sec)
			ctDelay += 40;
			// Path 0 is the only path used in this wave. The TeR Flu block and the Rabies_Mini
			// tail are both given offset 20.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(12);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 2);
			AddNewWave(wave);
			// Wave 28 (822 sec)
			ctDelay += 45;
			// ctDelay 777 + 45 = 822, start argument 832; three TeR blocks at 14, 22 and 26 on
			// path 0.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 2);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			wave.SetTimeMove(22);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(25);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 2);
			AddNewWave(wave);
			// Wave 29 (882 sec)
			ctDelay += 55;
			// From here the gaps are 55, giving start arguments of 887, 942 and 997 for this wave
			// and the next two.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(10);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(22);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(15);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			wave.SetTimeMove(25);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 2);
			AddNewWave(wave);
			// Wave 30 (937 sec)
			ctDelay += 55;
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
			wave.SetTimeMove(16);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 2);
			wave.SetTimeMove(22);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Rabies_Mini);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 3);
			wave.SetTimeMove(8);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(16);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Flu);
			AddNewWave(wave);
			// Wave 31 (992 sec)
			ctDelay += 55;
			// Path 0 gets ten blocks, with offsets running up to 42; path 1 gets four blocks up to
			// offset 26.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(9);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(16);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			wave.SetTimeMove(23);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(28);
			wave.SetWaveBlockDefenseTail(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(33);
			wave.SetWaveBlockDefenseTeR(UnitTypes.DunaWorm);
			wave.SetTimeMove(38);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			wave.SetTimeMove(42);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Rabies_Mini, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 3);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			AddNewWave(wave);
			//
			//----------------
			//Транквилизатор
			//
			//Wave 32 (1057 sec)
			ctDelay += 65;
			// ctDelay 987 + 65 = 1052, start argument 1062. The third argument is true again.
			wave = new WaveData(0, beginTextTime + ctDelay, true);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(9);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 3);
			wave.SetTimeMove(13);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(16);
			// AlcoholA appears in a Spider block here, and AlcoholB in a tail of 8 at offset 54 on
			// path 1.
			wave.SetWaveBlockDefenseSpider(UnitTypes.AlcoholA);
			wave.SetTimeMove(23);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(28);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(34);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Nicotine);
			wave.SetTimeMove(38);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			wave.SetTimeMove(42);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Rabies_Mini, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 2);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(48);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(54);
			wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 8);
			AddNewWave(wave);
			// Wave 33 (1122 sec)
			ctDelay += 65;
			// Same layout as the wave before it, with larger counts in several Flu, DunaWorm and
			// Rabies_Mini blocks and a Quad2 Alcohol block opening path 1.
			wave = new WaveData(0, beginTextTime + ctDelay, false);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 3);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(9);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 4);
			wave.SetTimeMove(13);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(16);
			wave.SetWaveBlockDefenseSpider(UnitTypes.AlcoholA);
			wave.SetTimeMove(23);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 3);
			wave.SetTimeMove(28);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(34);
			wave.SetWaveBlockDefenseTeR(UnitTypes.Nicotine);
			wave.SetTimeMove(38);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 2);
			wave.SetTimeMove(42);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Rabies_Mini, 2);
			wave.SetPathIndex(1);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(14);
			wave.SetWaveBlockDefenseTail(UnitTypes.Rabies_Mini, 3);
			wave.SetTimeMove(48);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(54);
			wave.SetWaveBlockDefenseTail(UnitTypes.AlcoholB, 8);
			AddNewWave(wave);
			// Wave 33 (1222 sec)
			ctDelay += 95;
			// ctDelay reaches 1117 + 95 = 1212, start argument 1222. This is the last WaveData
			// added.
			wave = new WaveData(0, beginTextTime + ctDelay, true);
			wave.SetPathIndex(0);
			wave.SetTimeMove(0);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 3);
			wave.SetTimeMove(6);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 2);
			wave.SetTimeMove(12);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(18);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(23);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(26);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(29);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 2);
			wave.SetTimeMove(30);
			// CikCak with Rabies_Mini and a count of 3 at offset 30, right after the Alcohol tails
			// at 26 and 29.
			wave.SetWaveBlockDefenseCikCak(UnitTypes.Rabies_Mini, 3);
			wave.SetPathIndex(1);
			// Path 1 only starts at offset 20 in this wave, later than path 0.
			wave.SetTimeMove(20);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.Flu, 1);
			wave.SetTimeMove(25);
			wave.SetWaveBlockDefenseQuad2(UnitTypes.DunaWorm, 1);
			wave.SetTimeMove(30);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			wave.SetTimeMove(35);
			wave.SetWaveBlockDefenseTail(UnitTypes.Alcohol, 1);
			AddNewWave(wave);
			// Wave 34 (1287 sec)
			ctDelay += 65;
		}

		/// <summary>
		/// Queues the help steps. Each HelpStep names a HelpEvent, so the steps are added in the
		/// order they are meant to follow one another, each one waiting for the event that comes
		/// after the one before it.
		/// </summary>
		protected override void SetupHelp()
		{
			//must call
			base.SetupHelp();

			// One variable is reused for the steps that need settings applied before AddStep; the
			// plain steps are built inline.
			HelpStep helpStep = null;

			//hello
			helpStep = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level6_Welcome", HelpEvent.OnHelpStart);
			// The assistant hides once this welcome step passes; the next step waits for
			// OnGameAssistantStepPassed.
			helpStep.HideAssistantAfterPass(true);
			// Added first, right after the base steps, so it is the entry point for this level's
			// help.
			helpController.AddStep(helpStep);

			//creating oxygen building
			helpController.AddStep(new HelpStep(HelpType.Step, "HP_Click_OxygenBuilding_Level_6", HelpEvent.OnGameAssistantStepPassed));
			// Fires on OnShownControls, after the player has brought up the building controls.
			helpController.AddStep(new HelpStep(HelpType.Step, "HP_Click_Upgrade_OxygenBuilding", HelpEvent.OnShownControls));
			// Has no text and only waits for OnUpgradedBuilding before the chain moves on.
			helpController.AddStep(new HelpStep(HelpType.WaitForNextStep, null, HelpEvent.OnUpgradedBuilding));

			//сообщение о пути, который открывается
			helpStep = new HelpStep(HelpType.GameAssistant, "HP_Mentor_Level4_CreatedNewPath", HelpEvent.OnWaveLaunchStarted, "HP_6_CreatedNewPath", Levels.Level6.PathUnhide.launchingWaveID);
			// The step above waits for OnWaveLaunchStarted and passes PathUnhide.launchingWaveID,
			// the ID of the wave 14 object registered in SetupWaves.
			helpStep.HideAssistantAfterPass(true);
			// Forced to show, so this message does not depend on the conditions that govern the
			// other steps.
			helpStep.SetForcedToShow(true);
			helpController.AddStep(helpStep);
			
			//открыть путь
			helpStep = new HelpStep(HelpType.WaitForNextStep, null, HelpEvent.OnGameAssistantStepPassed, "HP_6_WaitForPathUnhide");
			// GetInstance is only called outside the menu; in the menu this step is still added,
			// but it has no action attached.
			if (!GameController.isInMenu)
			{
				// UnhidePath is passed as a method group, so it runs only after this step passes,
				// not at setup time.
				helpStep.SetActionAfterStep(Levels.Level6.PathUnhide.GetInstance().UnhidePath);
			}
			// Added last, so unhiding the path is the final step of this level's help chain.
			helpController.AddStep(helpStep);
		}
	}
}
