/*
 * Holds debug and cheat settings as public fields with defaults. It has no logic of its own, so
 * what each flag does depends on the code that reads it.
 */
using static DYLLocalization;

/// <summary>
///   Container for debug parameters.
/// </summary>
public class ConfigDebug : AutoSerializedAsset<ConfigDebug>
{
  public enum LevelDifficulties
  {
    Easy,
    Medium,
    Hard
  }

  //Cheats start
  public bool infoPopupsDisabled = false;
  public bool helpDisabled = false;
  /// <summary>
  /// Localizations is reached through the static import of DYLLocalization.
  /// </summary>
  public Localizations localization;
  public bool showCheatButtons = false;
  public bool debugMode = true;
  public bool allLevelsUnlocked = true;
  public bool customLevelValues = false;
  public bool showRateUs = true;
  public int numUnlockedLevels;
  public int startingDiamonds = 0;
  public bool onlyEasyDiffEnabled = false;
  /// <summary>
  /// Defaults to Easy, the first of the three difficulty values.
  /// </summary>
  public LevelDifficulties unlockedDifficulty = LevelDifficulties.Easy;

  public bool allUnlimited = true;
  public bool pillsUnlimited = false;
  public bool unlockHero = false;
  //Cheats end
}
