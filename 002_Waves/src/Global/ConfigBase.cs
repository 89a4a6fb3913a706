using System;
using System.Collections.Generic;
using Core;
using UI;
using UnityEngine;
using Global;

namespace Global
{
  /// <summary>
  /// Persistent singleton. The field registry and sound volumes are static, so every instance and
  /// subclass shares them.
  /// </summary>
  public class ConfigBase : MonoSingletonPersistent<ConfigBase>
  {
    /// <summary>
    ///   Asset bundle path, where bundle data is.
    /// </summary>
    public const String assetBundlePath = "https://studio.example/dyl-assetbundle";

    public const int assetBundleVersion = 26;

    public const String bundleIdentifier = "com.studio.dyl";
    public const float rangeYAxisMultiplier = 0.7f;
    public static float maxUnitSpeed = 0.65f;

    /// <summary>
    ///   Unit path smoothness. For unit paths points.
    /// </summary>
    public const int PathSmoothness = 5; // How many points are between 2 Nav points in unit pathing.

    /// <summary>
    ///   Layers borders
    /// </summary>
    public const int defaultLayer      = 0;
    public const int enemiesLayer      = 10;
    public const int defendersLayer    = 12;
    public const int projectileLayer   = 20;
    public const int levelObjectsLayer = 14;
    public const int UILayer           = 15;

    /// <summary>
    ///   Max Pills number.
    /// </summary>
    public const int   maxNumPills             = 45;
    public const int   numDiamondsShopHelp     = 500;
    public const String encyclopediaOthersURL  = @"http://studio.example/dyl-help";
    public const String moreGamesURL           = @"http://studio.example/dyl-more-games";
    public const String encyclopediaBuildingsURL = @"http://defendyourlife.studio.example/buildings/";
    public const String encyclopediaTipsURL = @"http://defendyourlife.studio.example/tips/";
    public const String supportMailURL =
		@"http://www.studio.example/support/";
    public static String itunesLink
    {
      get
      {
        // Built anew on every read. The OS description is URL-escaped so its spaces and symbols
        // stay inside the version parameter.
        return @"http://www.studio.example/dyl-redirect-to-itunes?version=" + WWW.EscapeURL(SystemInfo.operatingSystem);
      }
    }

    public const String gameOverHelpURL = @"http://defendyourlife.studio.example/tips/?level=";

    public const float maxDamageBonus        = 0.7f;
    public const float maxSpeedBonus         = 0.4f;
    public const float maxUnitPathLength     = 0.5f; // This constant determines maximum pathLength of unit based on level size
    public const float levelDifficultyPillsCoef = 3.5f; //This constant determines difference between in pill drop between diffilculties
    public const float controlsScale     = 1.5f; // This constant determines scale of all buttons. This scale goes over DYLMobileController scale and does not apply scale to Wave and Wallet buttons at top of screen
    /// <summary>
    /// Only this class and its subclasses can set these. The base SetupSound leaves them at 0.
    /// </summary>
    public static float soundVolume1x { get; protected set; }
    public static float soundVolume2x { get; protected set; }
    public static float soundVolume4x { get; protected set; }

    protected static Dictionary<String, ConfigField> configFields = new Dictionary<String, ConfigField>();

    public static Vector2 NumToVectorRange(float range)
    {
      // Y is scaled by rangeYAxisMultiplier, so a range of 2 gives (2, 1.4).
      return new Vector2(range, range*rangeYAxisMultiplier);
    }

    protected override void Awake()
    {
      // Base setup runs first, then the overridable tip and sound hooks, which do nothing in this
      // class.
      base.Awake();
      SetupLoadingTips();
      SetupSound();
    }

    protected virtual LoadingTipContainer AddTip(LoadingTipContainer _tip)
    {
      return UILoadingTipsController.GetInstance().AddTip(_tip);
    }

    protected virtual void SetupLoadingTips() {}

    protected virtual void SetupSound()
    {
    }

    /// <summary>
    ///   Adds configField. Does not create if alredy existing.
    /// </summary>
    /// <param name="_field"></param>
    public static void AddConfigField(ConfigField _field)
    {
      if (_field == null)
      {
        return;
      }

      // An existing entry with the same name is replaced, so the last field added under a name
      // wins. Null fields are ignored.
      configFields[_field.name] = _field;
    }

    /// <summary>
    ///   Return config field.
    /// </summary>
    /// <param name="_fieldName"></param>
    /// <returns></returns>
    public static ConfigField GetConfigField(String _fieldName)
    {
      ConfigField field;
      // An unknown name returns null. A null name throws.
      configFields.TryGetValue(_fieldName, out field);
      return field;
    }

    /// <summary>
    ///   Returns all fields containing specified string in their name.
    /// </summary>
    /// <param name="_baseName"> What all found fields should have inside their name. </param>
    /// <returns> List. </returns>
    public static List<ConfigField> GetConfigFields(String _baseName)
    {
      // Name matching is case-sensitive and ordinal. Result order follows dictionary enumeration,
      // not insertion.
      List<ConfigField> list = new List<ConfigField>();

      foreach (var pair in configFields)
      {
        ConfigField field = pair.Value;

        if (field == null)
        {
          continue;
        }
        else if (field.name.Contains(_baseName))
        {
          list.Add(field);
        }
      }

      return list;
    }

    /// <summary>
    ///   Sets all fields to their initial values.
    /// </summary>
    public static void ResetAllFields()
    {
      foreach (var pair in configFields)
      {
        // Null entries are skipped here and in the name search because subclasses can write the
        // dictionary directly.
        if (pair.Value == null)
        {
          continue;
        }
        else
        {
          pair.Value.ResetValues();
        }
      }
    }
  }
}
