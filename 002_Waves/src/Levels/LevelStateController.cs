/*
 * Keeps per-level session state in a persistent singleton: the loaded level name, the available
 * units, a preload coefficient held in 0..1, a pill cap, the level id and difficulty, plus started
 * and ended flags. Callers fill the state through the setters. RestartLevel reports the failed
 * attempt to two analytics sinks, reloads the same level, then clears the flags and the level
 * name. GoToLevelSelectMenu clears the flags, tears down any help controller, opens the menu and
 * shows an interstitial.
 */
using System.Collections.Generic;
using Libs;
using UI.AboutLevel;
using UI.Heroes;
using UnityEngine;


namespace Levels
{
    public class LevelStateController : MonoSingletonPersistent<LevelStateController>
    {
        public bool levelStarted { get; set; }
        public bool levelEnded { get; set; }
        /// <summary>
        /// Derived from currLoadedLevel, so it turns false as soon as RestartLevel clears the name.
        /// It turns true again only after SetLoadedLevel is given a non-null id.
        /// </summary>
        public bool levelLoaded {get { return currLoadedLevel != null; }}
        public string currLoadedLevel { get; private set; }
        public Dictionary<string, int> availableUnitsInLevel { get; private set; }
        public float preloadCoef { get; private set; }

        public int maxNumPills { get; private set; }

        public int levelId;

        public UIDifficultySettings.Difficulty difficulty { get; private set; }

        public void SetLoadedLevel(string _levelID)
        {
            currLoadedLevel = _levelID;
        }

        public void SetAvailableUnitsInLevel(Dictionary<string, int> _availableUnits)
        {
            // A null argument is ignored, so the previous dictionary stays in place, or null if
            // none was ever set.
            if (_availableUnits == null)
                return;

            availableUnitsInLevel = _availableUnits;
        }

        public void SetPreloadCoef(float coef)
        {
            // Clamped to the 0..1 range, so 1.4 becomes 1 and -0.2 becomes 0.
            preloadCoef = Mathf.Clamp01(coef);
        }

        public void SetPillsCount(int pillsCount)
        {
            maxNumPills = pillsCount;
        }

        public void SetLevelID(int levelId)
        {
            this.levelId = levelId;
        }

        public void SetDifficulty(UIDifficultySettings.Difficulty selectedDifficulty)
        {
            difficulty = selectedDifficulty;
        }

        public void RestartLevel()
        {
            Playscape.Analytics.Report report = Playscape.Analytics.Report.Instance;
            string levelName = LevelController.Instance.levelName;
            // Values are stored as doubles, and levelTime is truncated to int first, so 12.9
            // seconds is reported as 12.
            Dictionary<string, double> parameters = new Dictionary<string, double>()
                    {
                        { "waveId", LevelController.Instance.currWave}, 
                        { "levelTime", (int)LevelController.Instance.levelTime}, 
                        { "remainingLives", Player.GetInstance().lives}, 
                        { "userTablets", Player.GetInstance().pills}, 
                        { "userDiamonds", Player.GetInstance().diamonds}, 
                        { "heroLevel", HeroesController.Instance.heroLevel}

                    };
            report.ReportLevelFailed(levelName, parameters);
            AutoSerializedAsset<GaldaLin.Analytics.AGAnalytics>.Instance.PushEvent(new GaldaLin.Analytics.Implementation.AnalyticsEvent("userDefeat", 
                new DeltaDNA.EventBuilder()
                    .AddParam("levelName", LevelController.Instance.levelName)
                    .AddParam("levelTime", (int)LevelController.Instance.levelTime)
                    .AddParam("waveId", LevelController.Instance.currWave)
                    .AddParam("defeatType", "restart")
                    .AddParam("remainingLives", Player.GetInstance().lives)
                    .AddParam("userTablets", Player.GetInstance().pills)
                    .AddParam("userDiamonds", Player.GetInstance().diamonds)
                    .AddParam("heroType", HeroesController.Instance.boughtHeroID)
                    .AddParam("heroLevel", HeroesController.Instance.heroLevel)
                ));
            // Must run before the name is cleared below, because it reloads the level named by
            // currLoadedLevel.
            LevelLoader.GetInstance().LoadLevelWithHUD(currLoadedLevel);
            ResetVariables();
            // Left null after the restart, so levelLoaded reads false until SetLoadedLevel is
            // called again.
            currLoadedLevel = null;
        }

        public void GoToLevelSelectMenu()
        {
            ResetVariables();
            // Checked first so that GetInstance is only reached when a help controller instance
            // already exists.
            if (!UI.Help.HelpController.IsNull)
            {
                UI.Help.HelpController.GetInstance().Destroy();
            }
            UI.LevelSelect.LevelSelectController.LoadMenu();

            // Show interstitial during return to level select menu.
            DYLInterstitials.Instance.Show(1.0f);
        }

        public void ResetVariables()
        {
            // The speed multiplier is restored to its default only when its instance exists; the
            // two flags are reset either way.
            if (!HUD.SpeedMultiplier.IsNull)
            {
                HUD.SpeedMultiplier.GetInstance().SetDefaultMultiplier();
            }

            levelStarted = false;
            levelEnded = false;
        }
    }
}
