/*
 * Sets up one game level as a WaveConfig. SetupLevel writes level-wide values, SetupWaves builds
 * the sequence of unit waves, and SetupSound installs a looping background track. SetupLevel fills
 * inherited members and values reached by qualified name, such as building caps and one unit's
 * config entry, and adds a single restriction. SetupWaves gives each wave a start value and one or
 * more timed blocks of unit types on up to four paths, indices 0 to 3, then raises a running time
 * for the next wave. SetupSound calls the base version first and sets custom music only when the
 * load returns a sound.
 */
namespace Waves
{
  /// <summary>
  /// Declares no fields of its own. All its behaviour lives in the three overrides, which write to
  /// members inherited from WaveConfig or to names reached by qualification, such as Buildings and
  /// Global.Config.
  /// </summary>
  public class LevelConfig_14_Heart : WaveConfig
  {
    /// <summary>
    /// The body is empty, so a new instance holds only what the WaveConfig constructor gives it.
    /// This level's values are written only when the overrides run.
    /// </summary>
    public LevelConfig_14_Heart()
    {
    }

    /// <summary>
    /// Assigns settings in a straight sequence with no branches, so each value written here is the
    /// one the level gets unless other code writes it later. player, priceForNextWave and
    /// recommendedPillForLevel are inherited members, while the Buildings and Global.Config writes
    /// go through qualified names rather than through this instance.
    /// </summary>
    protected override void SetupLevel()
    {
      // The level name is given as a key string, passed to the setter as written here.
      SetLevelNameLocalized("Level_14_Heart");
      // Picks the Top member of the HeroPanel.Orientation enum; it is the only value this level
      // passes for the panel.
      SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation.Top);
      // All five building types get the same cap of 10. The writes go through the Buildings names,
      // so whatever holds each maxLevel keeps 10 after this method returns, until other code
      // assigns it again.
      Buildings.OxygenBuilding.maxLevel = 10;
      Buildings.BloodElevator.maxLevel = 10;
      Buildings.ShootingBuilding.maxLevel = 10;
      Buildings.VitamineBuilding.maxLevel = 10;
      Buildings.ArtilleryBuilding.maxLevel = 10;
      // Two literals go to player.Set in this order, and nothing in this file reads them back.
      player.Set(20, 1000);
      // SetupWaves never reads priceForNextWave, so the wave timing below does not depend on this
      // value.
      priceForNextWave = 65;
      // Writes 20.0f to the Nicotine_Pro entry of the config reached through Global, not to this
      // instance, so the value outlasts this method. The unit type of the same name in
      // NewUnits.UnitTypes is used in waves 6, 11, 12, 15, 16 and 17 below.
      Global.Config.Units.Nicotine_Pro.hiddenTime = 20.0f;
      // Another inherited member, given 44 as it stands; no other method in this file reads it.
      recommendedPillForLevel = 44;
      // SetDiamonds receives two values, 300 first and 320 second.
      SetDiamonds(300, 320);
      
      // There is one restriction, on wave types. Its text comes from the localization key, and the value
      // is null because this restriction type carries no value.
      AddRestriction(new UI.AboutLevel.GameRestriction(
        _type: UI.AboutLevel.GameRestriction.Type.WaveTypes, 
        _localizationID:  "AL_Restriction_WaveType_Easy2",
        _restriction:  null ) );
    }

    /// <summary>
    /// This builds every wave in order. Each WaveData is created with a start value of startDelay + time,
    /// filled path by path and handed to AddNewWave. The order of the AddNewWave calls is the order
    /// the waves are added, and the start values keep the same rising order.
    /// </summary>
    protected override void SetupWaves()
    {
      // startDelay is the fixed lead added to every wave's start value, and time is the running offset
      // that only ever grows, so the values passed to WaveData rise strictly from wave to wave.
      // Wave 1 gets 16 + 0 = 16, wave 2 gets 16 + 25 = 41, and wave 3 gets 16 + 50 = 66. Changing
      // one "time +=" step moves every later wave by the same amount, so spacing is set by the
      // increment after the wave in front.
      float startDelay  = 16;
      float time = 0;
      
      // Every WaveData here is built the same way: the constructor gets 0 and the start value,
      // then each path is selected with SetPathIndex, SetTimeMove is called, and block calls
      // follow. Within a path, each later SetTimeMove call in this file is given a larger number
      // than the one before it. Wave 1 gives every path one Tail with number argument 2, with
      // Angina_Pro on paths 0 and 2 and Cold_Pro on paths 1 and 3.
      WaveData wave1 = new WaveData(0, startDelay + time);
      wave1.SetPathIndex(0); wave1.SetTimeMove(0);
        wave1.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);
      wave1.SetPathIndex(1); wave1.SetTimeMove(0);
        wave1.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
      wave1.SetPathIndex(2); wave1.SetTimeMove(0);
        wave1.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);
      wave1.SetPathIndex(3); wave1.SetTimeMove(0);
        wave1.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
      // Nothing later in the method touches wave1 again, so every path and block call for it has
      // to come before this line.
      AddNewWave(wave1);
      time += 25.0f;
      
      // Wave 2 replaces the tails with one TriangleR call per path. It keeps wave 1's split of
      // Angina_Pro on paths 0 and 2 and Cold_Pro on paths 1 and 3.
      WaveData wave2 = new WaveData(0, startDelay + time);
      wave2.SetPathIndex(0); wave2.SetTimeMove(0);
        wave2.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
      wave2.SetPathIndex(1); wave2.SetTimeMove(0);
        wave2.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
      wave2.SetPathIndex(2); wave2.SetTimeMove(0);
        wave2.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
      wave2.SetPathIndex(3); wave2.SetTimeMove(0);
        wave2.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
      AddNewWave(wave2);
      time += 25.0f;
      
      // Each path gets a TriangleR at SetTimeMove 0 and then a Tail with number 2 at 5, and the
      // unit type flips between the two. Paths 0 and 2 go Angina_Pro then Cold_Pro, and paths 1
      // and 3 go Cold_Pro then Angina_Pro.
      WaveData wave3 = new WaveData(0, startDelay + time);
      wave3.SetPathIndex(0); wave3.SetTimeMove(0);
        wave3.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave3.SetTimeMove(5);
        wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
      wave3.SetPathIndex(1); wave3.SetTimeMove(0);
        wave3.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave3.SetTimeMove(5);
        wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);
      wave3.SetPathIndex(2); wave3.SetTimeMove(0);
        wave3.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave3.SetTimeMove(5);
        wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
      wave3.SetPathIndex(3); wave3.SetTimeMove(0);
        wave3.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave3.SetTimeMove(5);
        wave3.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Angina_Pro, 2);
      AddNewWave(wave3);
      // From here the gap rises to 35, so wave 4 starts at 16 + 85 = 101 instead of the 16 + 75 =
      // 91 that another 25 would give.
      time += 35.0f;
      
      // Every path gets two TriangleR calls, at 0 and 5. Paths 0 and 2 put Cold_Pro first, and
      // paths 1 and 3 put Angina_Pro first.
      WaveData wave4 = new WaveData(0, startDelay + time);
      wave4.SetPathIndex(0); wave4.SetTimeMove(0);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave4.SetTimeMove(5);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
      wave4.SetPathIndex(1); wave4.SetTimeMove(0);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave4.SetTimeMove(5);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
      wave4.SetPathIndex(2); wave4.SetTimeMove(0);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave4.SetTimeMove(5);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
      wave4.SetPathIndex(3); wave4.SetTimeMove(0);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave4.SetTimeMove(5);
        wave4.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
      AddNewWave(wave4);
      time += 35.0f;
      
      // Wave 5 starts at 16 + 120 = 136. Only paths 1 and 2 get a Tuberculosis Tail with number 1
      // at 7 after their TriangleR, while paths 0 and 3 get the TriangleR alone.
      WaveData wave5 = new WaveData(0, startDelay + time);
      wave5.SetPathIndex(0); wave5.SetTimeMove(0);
        wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave5.SetPathIndex(1); wave5.SetTimeMove(0);
        wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave5.SetTimeMove(7);
        wave5.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1);
      wave5.SetPathIndex(2); wave5.SetTimeMove(0);
        wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave5.SetTimeMove(7);
        wave5.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 1);
      wave5.SetPathIndex(3); wave5.SetTimeMove(0);
        wave5.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
      AddNewWave(wave5);
      time += 35.0f;
      
      // Wave 6 starts at 16 + 155 = 171 and gives all four paths a TriangleR plus a Nicotine_Pro
      // Tail with number 1 at 7. It is the first wave to use Nicotine_Pro, the type whose config
      // entry SetupLevel changes.
      WaveData wave6 = new WaveData(0, startDelay + time);
      wave6.SetPathIndex(0); wave6.SetTimeMove(0);
        wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave6.SetTimeMove(7);
        wave6.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);
      wave6.SetPathIndex(1); wave6.SetTimeMove(0);
        wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave6.SetTimeMove(7);
        wave6.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);
      wave6.SetPathIndex(2); wave6.SetTimeMove(0);
        wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave6.SetTimeMove(7);
        wave6.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);
      wave6.SetPathIndex(3); wave6.SetTimeMove(0);
        wave6.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave6.SetTimeMove(7);
        wave6.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);
      AddNewWave(wave6);
      time += 35.0f;
      
      // Wave 7 starts at 206 and matches wave 5 call for call, with Volt in place of Tuberculosis,
      // again only on paths 1 and 2.
      WaveData wave7 = new WaveData(0, startDelay + time);
      wave7.SetPathIndex(0); wave7.SetTimeMove(0);
        wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave7.SetPathIndex(1); wave7.SetTimeMove(0);
        wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave7.SetTimeMove(7);
        wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
      wave7.SetPathIndex(2); wave7.SetTimeMove(0);
        wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave7.SetTimeMove(7);
        wave7.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
      wave7.SetPathIndex(3); wave7.SetTimeMove(0);
        wave7.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
      AddNewWave(wave7);
      time += 35.0f;
      
      // Wave 8 starts at 241 and uses only Tail calls: Cold_Pro with number 2 at 0, then a Tail
      // with number 1 at 2. That second Tail is Pneumococcus on paths 0 and 3 and Flu on paths 1
      // and 2.
      WaveData wave8 = new WaveData(0, startDelay + time);
      wave8.SetPathIndex(0); wave8.SetTimeMove(0);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
        wave8.SetTimeMove(2);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1);
      wave8.SetPathIndex(1); wave8.SetTimeMove(0);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
        wave8.SetTimeMove(2);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
      wave8.SetPathIndex(2); wave8.SetTimeMove(0);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
        wave8.SetTimeMove(2);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1);
      wave8.SetPathIndex(3); wave8.SetTimeMove(0);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cold_Pro, 2);
        wave8.SetTimeMove(2);
        wave8.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Pneumococcus, 1);
      AddNewWave(wave8);
      time += 35.0f;
      
      // Wave 9 starts at 276 and is the same on all four paths: a Cold_Pro TriangleR at 0, then a
      // Volt Tail with number 1 at 8.
      WaveData wave9 = new WaveData(0, startDelay + time);
      wave9.SetPathIndex(0); wave9.SetTimeMove(0);
        wave9.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave9.SetTimeMove(8);
        wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
      wave9.SetPathIndex(1); wave9.SetTimeMove(0);
        wave9.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave9.SetTimeMove(8);
        wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
      wave9.SetPathIndex(2); wave9.SetTimeMove(0);
        wave9.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave9.SetTimeMove(8);
        wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
      wave9.SetPathIndex(3); wave9.SetTimeMove(0);
        wave9.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave9.SetTimeMove(8);
        wave9.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1);
      AddNewWave(wave9);
      time += 35.0f;
      
      // Wave 10 starts at 311. Paths 0 and 2 get one Cold_Pro TriangleR, while paths 1 and 3 get a
      // Cold_Pro Quad2 with number 2 and then a Cholesterol Tail at 4. Quad2, like Tail and
      // CikCak, takes a number after the unit type. TriangleR takes only a type, and Spider and
      // Line take two types.
      WaveData wave10 = new WaveData(0, startDelay + time);
      wave10.SetPathIndex(0); wave10.SetTimeMove(0);
        wave10.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
      wave10.SetPathIndex(1); wave10.SetTimeMove(0);
        wave10.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 2);
        wave10.SetTimeMove(4);
        wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1);
      wave10.SetPathIndex(2); wave10.SetTimeMove(0);
        wave10.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
      wave10.SetPathIndex(3); wave10.SetTimeMove(0);
        wave10.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Cold_Pro, 2);
        wave10.SetTimeMove(4);
        wave10.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Cholesterol, 1);
      AddNewWave(wave10);
      time += 35.0f;
      
      // Wave 11 starts at 346. Paths 2 and 3 call SetTimeMove(4) right after SetPathIndex and
      // never again, while paths 0 and 1 stay at 0. Each path gets one Tail with number 1.
      WaveData wave11 = new WaveData(0, startDelay + time);
      wave11.SetPathIndex(0); wave11.SetTimeMove(0);
        wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);
      wave11.SetPathIndex(1); wave11.SetTimeMove(0);
        wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
      wave11.SetPathIndex(2); wave11.SetTimeMove(4);
        wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1);
      wave11.SetPathIndex(3); wave11.SetTimeMove(4);
        wave11.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1);
      AddNewWave(wave11);
      // This 30 gap occurs again only after wave 27. It puts wave 12 at 16 + 360 = 376.
      time += 30.0f;
      
      // Path 0 gets three steps at 0, 8 and 14, and path 2 gets the same three at 4, 12 and 18,
      // each step exactly 4 later than on path 0.
      WaveData wave12 = new WaveData(0, startDelay + time);
      wave12.SetPathIndex(0); wave12.SetTimeMove(0);
        wave12.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave12.SetTimeMove(8);
        wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1 );
        wave12.SetTimeMove(14);
        wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1 );
      // Paths 1 and 3 are selected with no SetTimeMove and no block call after them, so in this
      // wave blocks are added only to paths 0 and 2.
      wave12.SetPathIndex(1);
      wave12.SetPathIndex(2); wave12.SetTimeMove(4);
        wave12.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave12.SetTimeMove(12);
        wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1 );
        wave12.SetTimeMove(18);
        wave12.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 1 );
      wave12.SetPathIndex(3);
      AddNewWave(wave12);
      time += 35.0f;
      
      // Wave 13 starts at 16 + 395 = 411. Its three-step TriangleR layout is Angina_Pro at 0, then
      // Cold_Pro at 8 and again at 18, identical on all four paths. Waves 18, 26 and 33 repeat it
      // as separate copies, so a change here has to be made in each copy to keep them alike.
      WaveData wave13 = new WaveData(0, startDelay + time);
      wave13.SetPathIndex(0); wave13.SetTimeMove(0);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave13.SetTimeMove(8);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave13.SetTimeMove(18);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave13.SetPathIndex(1); wave13.SetTimeMove(0);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave13.SetTimeMove(8);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave13.SetTimeMove(18);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave13.SetPathIndex(2); wave13.SetTimeMove(0);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave13.SetTimeMove(8);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave13.SetTimeMove(18);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave13.SetPathIndex(3); wave13.SetTimeMove(0);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave13.SetTimeMove(8);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave13.SetTimeMove(18);
        wave13.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      AddNewWave(wave13);
      // The gap is now 50, up from 35, so wave 14 starts at 16 + 445 = 461.
      time += 50.0f;
      
      // Keeps wave 13's first two TriangleR steps and replaces the third with a Tuberculosis Tail
      // with number 2 at 18, the same on every path.
      WaveData wave14 = new WaveData(0, startDelay + time);
      wave14.SetPathIndex(0); wave14.SetTimeMove(0);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave14.SetTimeMove(8);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave14.SetTimeMove(18);
        wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);
      wave14.SetPathIndex(1); wave14.SetTimeMove(0);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave14.SetTimeMove(8);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave14.SetTimeMove(18);
        wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);
      wave14.SetPathIndex(2); wave14.SetTimeMove(0);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave14.SetTimeMove(8);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave14.SetTimeMove(18);
        wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);
      wave14.SetPathIndex(3); wave14.SetTimeMove(0);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave14.SetTimeMove(8);
        wave14.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave14.SetTimeMove(18);
        wave14.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Tuberculosis, 2);
      AddNewWave(wave14);
      time += 50.0f;
      
      // Wave 15 starts at 511 and has one Nicotine_Pro Tail with number 2 per path. Paths 1 and 3
      // start at 4, and paths 0 and 2 start at 0.
      WaveData wave15 = new WaveData(0, startDelay + time);
      wave15.SetPathIndex(0); wave15.SetTimeMove(0);
        wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
      wave15.SetPathIndex(1); wave15.SetTimeMove(4);
        wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
      wave15.SetPathIndex(2); wave15.SetTimeMove(0);
        wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
      wave15.SetPathIndex(3); wave15.SetTimeMove(4);
        wave15.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
      AddNewWave(wave15);
      // From here some increments are written as whole numbers. C# converts 40 to float when
      // adding it to time, so the result equals adding 40.0f.
      time += 40;
      
      // Wave 16 starts at 16 + 535 = 551. It raises the tail number to 3 and the offset on paths 1
      // and 3 to 6.
      WaveData wave16 = new WaveData(0, startDelay + time);
      wave16.SetPathIndex(0); wave16.SetTimeMove(0);
        wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3);
      wave16.SetPathIndex(1); wave16.SetTimeMove(6);
        wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3);
      wave16.SetPathIndex(2); wave16.SetTimeMove(0);
        wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3);
      wave16.SetPathIndex(3); wave16.SetTimeMove(6);
        wave16.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3);
      AddNewWave(wave16);
      time += 45;
      
      // Wave 17 starts at 596 and is the first built with a third constructor argument, true.
      // Waves 25, 32, 37 and 46 pass true as well, and waves 22 and 45 pass false, while the rest
      // use the two-argument form. Each path has two Nicotine_Pro tails, at 0 and 13 on paths 0
      // and 2 and at 5 and 20 on paths 1 and 3. Their number arguments are 2 and 2, 2 and 3, 2 and
      // 3, and 2 and 2 for paths 0 to 3.
      WaveData wave17 = new WaveData(0, startDelay + time, true);
      wave17.SetPathIndex(0); wave17.SetTimeMove(0);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
        wave17.SetTimeMove(13);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
      wave17.SetPathIndex(1); wave17.SetTimeMove(5);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
        wave17.SetTimeMove(20);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3);
      wave17.SetPathIndex(2); wave17.SetTimeMove(0);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
        wave17.SetTimeMove(13);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 3);
      wave17.SetPathIndex(3); wave17.SetTimeMove(5);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
        wave17.SetTimeMove(20);
        wave17.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Nicotine_Pro, 2);
      AddNewWave(wave17);
      time += 50.0f;
      
      // Wave 18 starts at 16 + 630 = 646 and repeats wave 13 call for call.
      WaveData wave18 = new WaveData(0, startDelay + time);
      wave18.SetPathIndex(0); wave18.SetTimeMove(0);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave18.SetTimeMove(8);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave18.SetTimeMove(18);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave18.SetPathIndex(1); wave18.SetTimeMove(0);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave18.SetTimeMove(8);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave18.SetTimeMove(18);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave18.SetPathIndex(2); wave18.SetTimeMove(0);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave18.SetTimeMove(8);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave18.SetTimeMove(18);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave18.SetPathIndex(3); wave18.SetTimeMove(0);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave18.SetTimeMove(8);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave18.SetTimeMove(18);
        wave18.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      AddNewWave(wave18);
      time += 50;
      
      // Wave 19 starts at 696. AlcoholA goes on paths 0 and 1 and AlcoholB on paths 2 and 3, each
      // as a Tail with number 8 and interval 1.0f. Paths 1 and 3 are offset to 1.
      WaveData wave19 = new WaveData(0, startDelay + time);
      wave19.SetPathIndex(0); wave19.SetTimeMove(0);
        wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 8, interval: 1.0f );
      wave19.SetPathIndex(1); wave19.SetTimeMove(1);
        wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholA, 8, interval: 1.0f);
      wave19.SetPathIndex(2); wave19.SetTimeMove(0);
        wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 8, interval: 1.0f);
      wave19.SetPathIndex(3); wave19.SetTimeMove(1);
        wave19.SetWaveBlockDefenseTail(NewUnits.UnitTypes.AlcoholB, 8, interval: 1.0f);
      AddNewWave(wave19);
      time += 45;
      
      // Waves 20 and 21 start at 741 and 786, with one Quad2 per path, at 0 on paths 0 and 2 and
      // at 7 on paths 1 and 3. Wave 21 raises the number from 6 to 8 and swaps which paths get
      // AlcoholA and AlcoholB.
      WaveData wave20 = new WaveData(0, startDelay + time);
      wave20.SetPathIndex(0); wave20.SetTimeMove(0);
        wave20.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholA, 6);
      wave20.SetPathIndex(1); wave20.SetTimeMove(7);
        wave20.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholA, 6);
      wave20.SetPathIndex(2); wave20.SetTimeMove(0);
        wave20.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholB, 6);
      wave20.SetPathIndex(3); wave20.SetTimeMove(7);
        wave20.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholB, 6);
      AddNewWave(wave20);
      time += 45;

      WaveData wave21 = new WaveData(0, startDelay + time);
      wave21.SetPathIndex(0); wave21.SetTimeMove(0);
        wave21.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholB, 8);
      wave21.SetPathIndex(1); wave21.SetTimeMove(7);
        wave21.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholB, 8);
      wave21.SetPathIndex(2); wave21.SetTimeMove(0);
        wave21.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholA, 8);
      wave21.SetPathIndex(3); wave21.SetTimeMove(7);
        wave21.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholA, 8);
      AddNewWave(wave21);
      time += 45;
      
      // Wave 22 starts at 831 and passes false as its third argument. Each path gets three
      // TriangleR calls six apart, at 0, 6 and 12 on paths 0 and 2 and at 3, 9 and 15 on paths 1
      // and 3. The types go AlcoholA, AlcoholB, AlcoholA on every path.
      WaveData wave22 = new WaveData(0, startDelay + time, false);
      wave22.SetPathIndex(0); wave22.SetTimeMove(0);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA );
        wave22.SetTimeMove(6);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholB );
        wave22.SetTimeMove(12);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA );
      wave22.SetPathIndex(1); wave22.SetTimeMove(3);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA);
        wave22.SetTimeMove(9);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholB);
        wave22.SetTimeMove(15);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA);
      wave22.SetPathIndex(2); wave22.SetTimeMove(0);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA );
        wave22.SetTimeMove(6);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholB );
        wave22.SetTimeMove(12);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA );
      wave22.SetPathIndex(3); wave22.SetTimeMove(3);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA);
        wave22.SetTimeMove(9);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholB);
        wave22.SetTimeMove(15);
        wave22.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.AlcoholA);
      AddNewWave(wave22);
      time += 45;
      
      // Wave 23 starts at 876, and Rocky appears here for the first time in this file. Paths 0 and
      // 2 get a Rocky Tail with number 1 at 0, then a Quad2 with number 6 at 5, while paths 1 and
      // 3 get only the Quad2, at 13. AlcoholA goes to paths 0 and 1 and AlcoholB to paths 2 and 3.
      WaveData wave23 = new WaveData(0, startDelay + time);
      wave23.SetPathIndex(0); wave23.SetTimeMove(0);
        wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1 );
        wave23.SetTimeMove(5);
        wave23.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholA, 6 );
      wave23.SetPathIndex(1); wave23.SetTimeMove(13);
        wave23.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholA, 6);
      wave23.SetPathIndex(2); wave23.SetTimeMove(0);
        wave23.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1 );
        wave23.SetTimeMove(5);
        wave23.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholB, 6 );
      wave23.SetPathIndex(3); wave23.SetTimeMove(13);
        wave23.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.AlcoholB, 6);
      AddNewWave(wave23);
      time += 45;
      
      // Wave 24 starts at 921 and uses Spider, whose second type is Pneumococcus in every Spider
      // call in this file. Paths 0 and 2 call it at 0 and 7, and paths 1 and 3 at 5 and 12. Only
      // the first call on paths 2 and 3 uses AlcoholB.
      WaveData wave24 = new WaveData(0, startDelay + time);
      wave24.SetPathIndex(0); wave24.SetTimeMove(0);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus );
        wave24.SetTimeMove(7);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus );
      wave24.SetPathIndex(1); wave24.SetTimeMove(5);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus);
        wave24.SetTimeMove(12);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus);
      wave24.SetPathIndex(2); wave24.SetTimeMove(0);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholB, NewUnits.UnitTypes.Pneumococcus );
        wave24.SetTimeMove(7);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus );
      wave24.SetPathIndex(3); wave24.SetTimeMove(5);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholB, NewUnits.UnitTypes.Pneumococcus);
        wave24.SetTimeMove(12);
        wave24.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus);
      AddNewWave(wave24);
      time += 50;
      
      // Wave 25 starts at 16 + 955 = 971 and passes true as its third argument. It combines wave
      // 23's Rocky opener on paths 0 and 2 with wave 24's Spider pairs, moved later to 4 and 15 on
      // paths 0 and 2 and to 7 and 25 on paths 1 and 3.
      WaveData wave25 = new WaveData(0, startDelay + time, true);
      wave25.SetPathIndex(0); wave25.SetTimeMove(0);
        wave25.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1 );
        wave25.SetTimeMove(4);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus );
        wave25.SetTimeMove(15);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus );
      wave25.SetPathIndex(1); wave25.SetTimeMove(7);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus);
        wave25.SetTimeMove(25);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus);
      wave25.SetPathIndex(2); wave25.SetTimeMove(0);
        wave25.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Rocky, 1 );
        wave25.SetTimeMove(4);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholB, NewUnits.UnitTypes.Pneumococcus );
        wave25.SetTimeMove(15);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus );
      wave25.SetPathIndex(3); wave25.SetTimeMove(7);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholB, NewUnits.UnitTypes.Pneumococcus);
        wave25.SetTimeMove(25);
        wave25.SetWaveBlockDefenseSpider(NewUnits.UnitTypes.AlcoholA, NewUnits.UnitTypes.Pneumococcus);
      AddNewWave(wave25);
      time += 50;
      
      ///////////////////////////////////////////// Angina_Pro, Cold_Pro
      WaveData wave26 = new WaveData(0, startDelay + time);
      // Wave 26 starts at 16 + 1005 = 1021 and repeats wave 13's layout exactly.
      wave26.SetPathIndex(0); wave26.SetTimeMove(0);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave26.SetTimeMove(8);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave26.SetTimeMove(18);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave26.SetPathIndex(1); wave26.SetTimeMove(0);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave26.SetTimeMove(8);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave26.SetTimeMove(18);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave26.SetPathIndex(2); wave26.SetTimeMove(0);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave26.SetTimeMove(8);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave26.SetTimeMove(18);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave26.SetPathIndex(3); wave26.SetTimeMove(0);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave26.SetTimeMove(8);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave26.SetTimeMove(18);
        wave26.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      AddNewWave(wave26);
      time += 50;
      
      ///////////////////////////////////////////// Volt
      WaveData wave27 = new WaveData(0, startDelay + time);
      // Waves 27 to 32 and 34 to 37 select paths in the order 2, 0, 3, 1 rather than 0 to 3. Each
      // group still pairs one SetPathIndex with the calls that follow it. Wave 27 starts at 16 +
      // 1055 = 1071 and gives every path a Volt Tail with number 3 at 0.
      wave27.SetPathIndex(2); wave27.SetTimeMove(0);
        wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3);
      wave27.SetPathIndex(0); wave27.SetTimeMove(0);
        wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3);
      wave27.SetPathIndex(3); wave27.SetTimeMove(0);
        wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3);
      wave27.SetPathIndex(1); wave27.SetTimeMove(0);
        wave27.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 3);
      AddNewWave(wave27);
      time += 30.0f;
      
      // Wave 28 starts at 1101 and doubles the Volt tail number to 6.
      WaveData wave28 = new WaveData(0, startDelay + time);
      wave28.SetPathIndex(2); wave28.SetTimeMove(0);
        wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 6);
      wave28.SetPathIndex(0); wave28.SetTimeMove(0);
        wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 6);
      wave28.SetPathIndex(3); wave28.SetTimeMove(0);
        wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 6);
      wave28.SetPathIndex(1); wave28.SetTimeMove(0);
        wave28.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 6);
      AddNewWave(wave28);
      time += 35.0f;
      
      // Wave 29 starts at 1136 and pairs Volt with Pneumococcus in Line calls. Paths 2 and 3 call
      // Line at 0 and 14, and paths 0 and 1 call it once, at 4.
      WaveData wave29 = new WaveData(0, startDelay + time);
      wave29.SetPathIndex(2); wave29.SetTimeMove(0);
        wave29.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
        wave29.SetTimeMove(14);
        wave29.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      wave29.SetPathIndex(0); wave29.SetTimeMove(4);
        wave29.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      wave29.SetPathIndex(3); wave29.SetTimeMove(0);
        wave29.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus);
        wave29.SetTimeMove(14);
        wave29.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      wave29.SetPathIndex(1); wave29.SetTimeMove(4);
        wave29.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus);
      AddNewWave(wave29);
      time += 35.0f;
      
      // Wave 30 starts at 1171, with all blocks at 0. The Volt Quad2 number is 3 on paths 2 and 1
      // and 4 on paths 0 and 3.
      WaveData wave30 = new WaveData(0, startDelay + time);
      wave30.SetPathIndex(2); wave30.SetTimeMove(0);
        wave30.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 3);
      wave30.SetPathIndex(0); wave30.SetTimeMove(0);
        wave30.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 4);
      wave30.SetPathIndex(3); wave30.SetTimeMove(0);
        wave30.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 4);
      wave30.SetPathIndex(1); wave30.SetTimeMove(0);
        wave30.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 3);
      AddNewWave(wave30);
      time += 35.0f;

      // Wave 31 starts at 1206 and gives every path two Line calls eight apart, at 0 and 8 on
      // paths 2 and 3 and at 4 and 12 on paths 0 and 1.
      WaveData wave31 = new WaveData(0, startDelay + time);
      wave31.SetPathIndex(2); wave31.SetTimeMove(0);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
        wave31.SetTimeMove(8);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      wave31.SetPathIndex(0); wave31.SetTimeMove(4);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
        wave31.SetTimeMove(12);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      wave31.SetPathIndex(3); wave31.SetTimeMove(0);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus);
        wave31.SetTimeMove(8);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      wave31.SetPathIndex(1); wave31.SetTimeMove(4);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus);
        wave31.SetTimeMove(12);
        wave31.SetWaveBlockDefenseLine(NewUnits.UnitTypes.Volt, NewUnits.UnitTypes.Pneumococcus );
      AddNewWave(wave31);
      // This gap of 50 puts wave 32 at 16 + 1240 = 1256.
      time += 50;

      // Passes true as its third argument. Each path gets a Volt Quad2 with number 6, offset to 6
      // on paths 0 and 1.
      WaveData wave32 = new WaveData(0, startDelay + time, true);
      wave32.SetPathIndex(2); wave32.SetTimeMove(0);
        wave32.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 6);
      wave32.SetPathIndex(0); wave32.SetTimeMove(6);
        wave32.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 6);
      wave32.SetPathIndex(3); wave32.SetTimeMove(0);
        wave32.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 6);
      wave32.SetPathIndex(1); wave32.SetTimeMove(6);
        wave32.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Volt, 6);
      AddNewWave(wave32);
      time += 45;

      ///////////////////////////////////////////// Angina_Pro, Cold_Pro
      WaveData wave33 = new WaveData(0, startDelay + time);
      // Wave 33 starts at 16 + 1285 = 1301. It is the fourth copy of wave 13's layout and selects
      // paths in the order 0 to 3 again.
      wave33.SetPathIndex(0); wave33.SetTimeMove(0);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave33.SetTimeMove(8);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave33.SetTimeMove(18);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave33.SetPathIndex(1); wave33.SetTimeMove(0);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave33.SetTimeMove(8);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave33.SetTimeMove(18);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave33.SetPathIndex(2); wave33.SetTimeMove(0);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro );
        wave33.SetTimeMove(8);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave33.SetTimeMove(18);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave33.SetPathIndex(3); wave33.SetTimeMove(0);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Angina_Pro);
        wave33.SetTimeMove(8);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro);
        wave33.SetTimeMove(18);
        wave33.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      AddNewWave(wave33);
      time += 50;

      ///////////////////////////////////////////// H1N1
      WaveData wave34 = new WaveData(0, startDelay + time);
      // Wave 34 starts at 1351 and is H1N1 tails only: number 3 on paths 2 and 1, and number 2 on
      // paths 0 and 3.
      wave34.SetPathIndex(2); wave34.SetTimeMove(0);
        wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3);
      wave34.SetPathIndex(0); wave34.SetTimeMove(0);
        wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2);
      wave34.SetPathIndex(3); wave34.SetTimeMove(0);
        wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 2);
      wave34.SetPathIndex(1); wave34.SetTimeMove(0);
        wave34.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3);
      AddNewWave(wave34);
      time += 35.0f;
      
      // Wave 35 starts at 1386 and pairs H1N1 with Pneumococcus in Line calls. Path 2 has them at
      // 0 and 8 and path 1 at 4 and 8. Path 0 has one at 4 and path 3 one at 0.
      WaveData wave35 = new WaveData(0, startDelay + time);
      wave35.SetPathIndex(2); wave35.SetTimeMove(0);
        wave35.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Pneumococcus );
        wave35.SetTimeMove(8);
        wave35.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Pneumococcus );
      wave35.SetPathIndex(0); wave35.SetTimeMove(4);
        wave35.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Pneumococcus );
      wave35.SetPathIndex(3); wave35.SetTimeMove(0);
        wave35.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Pneumococcus);
      wave35.SetPathIndex(1); wave35.SetTimeMove(4);
        wave35.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Pneumococcus);
        wave35.SetTimeMove(8);
        wave35.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Pneumococcus );
      AddNewWave(wave35);
      time += 40.0f;
      
      // Wave 36 starts at 1426. Paths 2 and 3 get an H1N1 Tail with number 4 at 0, and paths 0 and
      // 1 get a Line of H1N1 and Cholesterol at 4.
      WaveData wave36 = new WaveData(0, startDelay + time);
      wave36.SetPathIndex(2); wave36.SetTimeMove(0);
        wave36.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4);
      wave36.SetPathIndex(0); wave36.SetTimeMove(4);
        wave36.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Cholesterol );
      wave36.SetPathIndex(3); wave36.SetTimeMove(0);
        wave36.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4);
      wave36.SetPathIndex(1); wave36.SetTimeMove(4);
        wave36.SetWaveBlockDefenseLine(NewUnits.UnitTypes.H1N1, NewUnits.UnitTypes.Cholesterol);
      AddNewWave(wave36);
      time += 40.0f;
      
      // Wave 37 starts at 1466 and passes true as its third argument. It is H1N1 tails again, with
      // number 4 on paths 2 and 3 and number 3 on paths 0 and 1.
      WaveData wave37 = new WaveData(0, startDelay + time, true);
      wave37.SetPathIndex(2); wave37.SetTimeMove(0);
        wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4);
      wave37.SetPathIndex(0); wave37.SetTimeMove(0);
        wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3);
      wave37.SetPathIndex(3); wave37.SetTimeMove(0);
        wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 4);
      wave37.SetPathIndex(1); wave37.SetTimeMove(0);
        wave37.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 3);
      AddNewWave(wave37);
      time += 35.0f;
      
      ///////////////////////////////////////////// Tuberculosis, DunaWorm_Pro
      WaveData wave38 = new WaveData(0, startDelay + time);
      // Wave 38 starts at 16 + 1485 = 1501. Each path gets a Tuberculosis TriangleR at 0 and a
      // DunaWorm_Pro Tail with number 1 at 7.
      wave38.SetPathIndex(0); wave38.SetTimeMove(0);
        wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis );
        wave38.SetTimeMove(7);
        wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1 );
      wave38.SetPathIndex(1); wave38.SetTimeMove(0);
        wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis);
        wave38.SetTimeMove(7);
        wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1 );
      wave38.SetPathIndex(2); wave38.SetTimeMove(0);
        wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis );
        wave38.SetTimeMove(7);
        wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1 );
      wave38.SetPathIndex(3); wave38.SetTimeMove(0);
        wave38.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis);
        wave38.SetTimeMove(7);
        wave38.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1 );
      AddNewWave(wave38);
      // The 65 gaps after waves 38 and 39 are the largest so far. Wave 39 starts at 16 + 1550 =
      // 1566.
      time += 65.0f;
      
      // Moves the DunaWorm_Pro tail to 20 with number 2 on paths 0 and 3, and to 10 with number 1
      // on paths 1 and 2.
      WaveData wave39 = new WaveData(0, startDelay + time);
      wave39.SetPathIndex(0); wave39.SetTimeMove(0);
        wave39.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis );
        wave39.SetTimeMove(20);
        wave39.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2 );
      wave39.SetPathIndex(1); wave39.SetTimeMove(0);
        wave39.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis);
        wave39.SetTimeMove(10);
        wave39.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1 );
      wave39.SetPathIndex(2); wave39.SetTimeMove(0);
        wave39.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis );
        wave39.SetTimeMove(10);
        wave39.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 1 );
      wave39.SetPathIndex(3); wave39.SetTimeMove(0);
        wave39.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Tuberculosis);
        wave39.SetTimeMove(20);
        wave39.SetWaveBlockDefenseTail(NewUnits.UnitTypes.DunaWorm_Pro, 2 );
      AddNewWave(wave39);
      time += 65.0f;
      
      // Wave 40 starts at 1631 and has one Line of DunaWorm_Pro and Pneumococcus per path, all at
      // 0.
      WaveData wave40 = new WaveData(0, startDelay + time);
      wave40.SetPathIndex(0); wave40.SetTimeMove(0);
        wave40.SetWaveBlockDefenseLine(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.Pneumococcus );
      wave40.SetPathIndex(1); wave40.SetTimeMove(0);
        wave40.SetWaveBlockDefenseLine(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.Pneumococcus);
      wave40.SetPathIndex(2); wave40.SetTimeMove(0);
        wave40.SetWaveBlockDefenseLine(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.Pneumococcus);
      wave40.SetPathIndex(3); wave40.SetTimeMove(0);
        wave40.SetWaveBlockDefenseLine(NewUnits.UnitTypes.DunaWorm_Pro, NewUnits.UnitTypes.Pneumococcus);
      AddNewWave(wave40);
      time += 55.0f;
      
      // The next wave, held in wave45 and built with false as its third argument, starts at 16 +
      // 1670 = 1686. Its paths carry the most steps in the method, six on paths 0 and 2 ending at
      // 42 and seven on paths 1 and 3 ending at 60. Each step mixes a different unit type or block
      // call.
      WaveData wave45 = new WaveData(0, startDelay + time, false);
      wave45.SetPathIndex(0); wave45.SetTimeMove(0);
        // The optional interval argument is passed only on some tail blocks in this level, as 1.0f or
        // 2.0f. Tails without it use whatever default the method has.
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, interval:2.0f );
        wave45.SetTimeMove(7);
        // At this step, paths 0 and 3 take Flu as a Quad2 with number 1, and paths 1 and 2 take it
        // as a Tail with number 1.
        wave45.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1 );
        wave45.SetTimeMove(14);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, interval:2.0f );
        wave45.SetTimeMove(28);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave45.SetTimeMove(34);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, interval:1.0f );
        wave45.SetTimeMove(42);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave45.SetPathIndex(1); wave45.SetTimeMove(0);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, interval:2.0f );
        wave45.SetTimeMove(7);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1 );
        wave45.SetTimeMove(14);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, interval:2.0f );
        wave45.SetTimeMove(28);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave45.SetTimeMove(34);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, interval:1.0f );
        wave45.SetTimeMove(42);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        // Only paths 1 and 3 get this last step at 60, a Rabies_Mini CikCak with number 3. It is
        // the only CikCak call in this file.
        wave45.SetTimeMove(60);
        wave45.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 3 );
      wave45.SetPathIndex(2); wave45.SetTimeMove(0);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, interval:2.0f );
        wave45.SetTimeMove(7);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Flu, 1 );
        wave45.SetTimeMove(14);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, interval:2.0f );
        wave45.SetTimeMove(28);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave45.SetTimeMove(34);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, interval:1.0f );
        wave45.SetTimeMove(42);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
      wave45.SetPathIndex(3); wave45.SetTimeMove(0);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 2, interval:2.0f );
        wave45.SetTimeMove(7);
        wave45.SetWaveBlockDefenseQuad2(NewUnits.UnitTypes.Flu, 1 );
        wave45.SetTimeMove(14);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.H1N1, 1, interval:2.0f );
        wave45.SetTimeMove(28);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave45.SetTimeMove(32);
        wave45.SetWaveBlockDefenseTail(NewUnits.UnitTypes.Volt, 1, interval:1.0f );
        wave45.SetTimeMove(42);
        wave45.SetWaveBlockDefenseTriangleR(NewUnits.UnitTypes.Cold_Pro );
        wave45.SetTimeMove(60);
        wave45.SetWaveBlockDefenseCikCak(NewUnits.UnitTypes.Rabies_Mini, 3 );
      AddNewWave(wave45);
      // The 90 added here is the largest gap in the method, so the final wave starts at 16 + 1760
      // = 1776.
      time += 90;
      
      ///////////////////////////////////////////// CancerBoss
      WaveData wave46 = new WaveData(0, startDelay + time, true);
      // The final wave passes true as its third argument and selects only path 2, where it places
      // a single CancerBoss Tail with number 1. Paths 0, 1 and 3 are never selected for it.
      wave46.SetPathIndex(2); wave46.SetTimeMove(0);
        wave46.SetWaveBlockDefenseTail(NewUnits.UnitTypes.CancerBoss, 1);
      AddNewWave(wave46);
      time += 45;
    } // SetupWaves

    /// <summary>
    /// Runs the base sound setup first, then tries to load a track and install it as looping custom
    /// game music. If the load gives null, the method ends after the base call, and the level keeps
    /// whatever the base set up.
    /// </summary>
    protected override void SetupSound()
    {
      base.SetupSound();
      
      // Load is given a name and the BackgroundMusic tag, and its result may be null, which the
      // check below handles.
      SoundEffects.Sound s = sound.Load( "SND_Level_13_HeartBeat", SoundEffects.Sound.Tag.BackgroundMusic );
      if( s != null )
      {
        // Looping is switched on before the sound is handed to SetCustomGameMusic, so the sound
        // already loops when that call receives it.
        s.SetLooping(true);
        sound.SetCustomGameMusic(s);
      }
    }
  }
}
