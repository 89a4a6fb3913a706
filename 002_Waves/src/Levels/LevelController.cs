/*
 * Tracks one level from its start to the end screen. Update advances levelTime, capped at 28% of
 * the first wave's time until the level starts, and while the level runs it tests the end
 * conditions about once a second: the last wave past its final spawn time with no enemies left, no
 * lives left, or a debug trigger. When a condition is met, the level is marked ended two seconds
 * later, and the next check calls OnLevelEnded once. OnLevelEnded scores the remaining lives,
 * saves progress, grants diamonds scaled by the waves reached, sends reports and shows the
 * summary, and the reload or menu buttons clear the once-only flag and resume play.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Waves;
using Levels;
using Coins;
using Upgrades;
using System.Linq;
using Playscape.Analytics;
using Game;
using GaldaLin.Analytics;
using GaldaLin.Analytics.Implementation;

namespace Levels
{
	public class LevelController : MonoSingleton<LevelController>
	{
		/// <summary>
		/// Seconds between an end condition being met and levelEnded being set.
		/// </summary>
		public const float waitBeforeEndOfLevel = 2.0f;

		/// <summary>
		/// Seconds of level play; it grows while levelStarted, and the end check compares it with
		/// the wave config's last spawn time.
		/// </summary>
		public float levelTime {get; set;}

	    protected DYLLocalization localization
	    {
	        get
	        {
	            return DYLLocalization.Instance;
	        }
	    }

		protected WaveConfig wc
		{
			get { return WaveConfig.GetInstance(); }
		}

		public string levelName
		{
			get { return wc != null ? wc.type.Name : string.Empty; }
		}

		public int numWaves
		{
			get { return wc != null ? wc.numWaves : 0; }
		}

		public WaveController waveController
		{
			get { return WaveController.GetInstance(); }
		}

	    public int currWave
	    {
	        get { return waveController.currWave; }
	    }

		protected SoundEffects.SoundManager sound
		{
			get { return SoundEffects.SoundManager.GetInstance(); }
		}

		protected Player player
		{
			get { return Player.GetInstance(); }
		}

		protected GameData gameData
		{
			get { return GameData.GetInstance(); }
		}

		protected LevelStateController stateController
		{
			get { return LevelStateController.GetInstance(); }
		}

		protected UI.LevelSummary levelSummary
		{
			get { return UI.LevelSummary.Instance; }
		}

	    protected UI.GamePaused gamePaused
		{
			get { return UI.GamePaused.Instance; }
		}

	    /// <summary>
	    /// Set after OnLevelEnded runs and cleared by OnHideLevelSummary, so each level end shows
	    /// the summary once until a button is clicked.
	    /// </summary>
	    private bool _levelSummaryShown;

		private float _endOfLevelCheckTimer;
		private WaveData _firstWave;

		/// <summary>
		/// Debug-only end trigger, consumed by the next end check.
		/// </summary>
		private bool _haveEndLevel;

	    /// <summary>
	    /// Diamonds granted by the last OnLevelEnded, after scaling and rounding.
	    /// </summary>
	    public int lastAddedDiamonds { get; private set; }

	    void Start()
	    {
	        if (UI.LoadingController.IsNull)
	        {
	            this.OnGameStarted();
	        }
	        else
	        {
	            // The empty OnGameStarted runs at once when there is no loading controller, and
	            // otherwise when the loading controller reports that the game has started.
	            UI.LoadingController.GetInstance().OnGameStarted = new System.Action(this.OnGameStarted);
	        }

	        // FindFirstWave runs now and again when LevelLoader finishes a level load, so the
	        // cached wave follows whichever WaveConfig instance exists at that moment.
	        Libs.LevelLoaderBase<LevelLoader>.GetInstance().OnLevelLoaded = new Action(this.FindFirstWave);
	        this.FindFirstWave();
	    }

	    void Update()
	    {
	        // Nothing advances while a loaded level sits behind a menu.
	        if (stateController.levelLoaded && GameController.isInMenu)
	            return;

	        if (ConfigDebug.Asset.debugMode)
	        {
	            // In debug mode only, releasing K or touching with three or more fingers ends the
	            // level.
	            if (Input.GetKeyUp (KeyCode.K) || Input.touchCount > 2)
	            {
	                _haveEndLevel = true;
	            }
	        }

	        if (stateController.levelStarted)
	        {
	            levelTime += Time.deltaTime;

	            // The timer counts up to 1 second, then the next frame runs the check and resets
	            // it, so checks run about once a second plus one frame.
	            if (_endOfLevelCheckTimer < 1)
	            {
	                _endOfLevelCheckTimer += Time.deltaTime;
	            }
	            else
	            {
	                this.CheckIfIsEndOfLevel();

	                _endOfLevelCheckTimer = 0;
	            }
	        }
	        else if (_firstWave != null)
	        {
	            // Before the level starts, the clock runs up to 28% of the first wave's time and
	            // stops there; with a first wave at 10 seconds, levelTime holds at 2.8.
	            float startLevelTime = _firstWave.time * 0.28f;

	            if (levelTime < startLevelTime)
	            {
	                levelTime += Time.deltaTime;
	            }
	            else
	            {
	                levelTime = startLevelTime;
	            }
	        }
	    }

	    private void FindFirstWave()
	    {
	        // Null when there is no wave config, which keeps the pre-start clock in Update still.
	        _firstWave = wc == null ? null : wc.firstWave;
	    }

		void CheckIfIsEndOfLevel ()
		{
			if (stateController.levelLoaded == false || GameController.gamePaused)
				return;

			if ((waveController.isLastWave && levelTime >= wc.lastWaveTimeWithLastUnitSpawnTime && NewUnits.UnitsController.GetInstance().enemyUnits.Count < 1) || Player.GetInstance().lives < 1 || _haveEndLevel)
			{
				_haveEndLevel = false;

				// While the condition holds, later checks schedule this again. _levelSummaryShown
				// still limits OnLevelEnded to one call; a delay that outlives this level ends no other.
				Timer.DelayAsync (waitBeforeEndOfLevel, () => { if (this != null) stateController.levelEnded = true; });
			}


	        // levelEnded comes from the delayed callback above, so OnLevelEnded runs on a later
	        // check, roughly three seconds after the condition was first met.
	        if (stateController.levelEnded && !_levelSummaryShown)
	        {
	            this.OnLevelEnded();
	            _levelSummaryShown = true;
			}
		}

		public void OnReloadClicked()
		{
			// The buttons do nothing unless a level is loaded; the state change runs before play
			// resumes and the summary flag clears.
			if (!stateController.levelLoaded)
				return;

			stateController.RestartLevel();
			this.OnHideLevelSummary();
		}
		
		public void OnReturnToMenuClicked()
		{
			if (!stateController.levelLoaded)
				return;

			stateController.GoToLevelSelectMenu();
			this.OnHideLevelSummary();
		}

		private void OnHideLevelSummary()
		{
	        GameController.Play();
			_levelSummaryShown = false;
		}

		private void OnGameStarted ()
		{

		}

		private void OnLevelEnded ()
	    {
	        Debug.Log("Level Ended!");

	        if (levelSummary == null)
				return;

	        gamePaused.Hide();

			bool isDead = player.IsDead();
			int score = 0;

			// Score counts the thresholds in wc.scores that the remaining lives reach: thresholds
			// {1, 5, 10} with 6 lives give 2, and a null list gives 0.
			if (wc.scores != null)
			{
				foreach (int scoreValue in wc.scores)
				{
					if (scoreValue <= player.lives)
						score++;
				}
			}

			// On any difficulty except Easy, a nonzero score becomes exactly 2.
			if (stateController.difficulty != UI.AboutLevel.UIDifficultySettings.Difficulty.Easy && score > 0)
			{
				score = 2;
			}

			levelSummary.SetScore(stateController.difficulty, score);
				
			string levelID = stateController.currLoadedLevel;
			// Read before SaveLevelData below, so the review request can tell a first completion
			// from a replay.
			bool wasCompleted = gameData.LevelCompleted(levelID);

	        if (!isDead && !wasCompleted && !Singleton<GameData>.GetInstance().IsMediumOrHard(levelID))
	        {
	            if (wc.name == "LevelConfig_5_Kidney" || wc.name == "LevelConfig_7_Appendix" || wc.name == "LevelConfig_10_GallBladder" || wc.name == "LevelConfig_13_Aorta")
	            {
	                DYLReviewRequest.Instance.RequestReview(levelID);
	            }
	        }

	        if (!isDead && !string.IsNullOrEmpty(levelID))
	        {
	            // Saved only for a win with a level ID; a defeat records nothing here.
	            gameData.SaveLevelData(levelID, score, wc.difficulty, true);
	        }

			int diamonds = wc.randomDiamonds;

			// The diamond share is the waves reached over the total waves, clamped to 0..1 and
			// capped at 0.5 on a defeat: randomDiamonds 40 with a defeat at wave 8 of 10 gives
			// 0.8, capped to 0.5, so 20 diamonds; zero waves gives 0.
			float completionProgress = Mathf.Clamp(numWaves > 0 ? (float)currWave / numWaves : 0.0f, 0.0f, 1.0f);

			if (isDead)
			{
				completionProgress = Mathf.Clamp(completionProgress, 0.0f, 0.5f);
	            UI.UIDiamondDiscount.shouldLoad = true;
	        }
			else if (!isDead && !Singleton<GameData>.GetInstance().IsMediumOrHard(levelID) && wc.name == "LevelConfig_14_Heart")
	        {
	            UI.UIThx.shouldLoad = true;
	        }

			diamonds = Mathf.RoundToInt (diamonds * completionProgress);

			levelSummary.SetDiamondsCount(diamonds);
			levelSummary.SetHelpButtonActive(isDead);
				
	        // Diamonds are added before the reports below, so their userDiamonds values include
	        // this reward.
	        player.diamonds += diamonds;
	        Report.Instance.ReportWalletOperation(Report.WalletOperation.Credit, "LevelEnd", string.Empty, diamonds, "Diamonds", "LevelEndDiamondBonus");
	        Report.Instance.ReportWalletOperation(Report.WalletOperation.Credit, "LevelEnd", string.Empty, score, "Pills", "LevelEndBonus", string.Empty, string.Empty, this.name);

	        lastAddedDiamonds = diamonds;

			levelSummary.SetPlayButtonDisabled(isDead);

			if (isDead)
			{
				levelSummary.SetText(localization.GetValue("LS_Defeat"));

				HUD.HUDController.GetInstance().SetSummaryHealthActive(true);

	            Report.Instance.ReportLevelFailed(stateController.levelId.ToString(), new Dictionary<string, double>()
	                                              {
	                {"waveId",          MonoSingleton<LevelController>.Instance.currWave                        },
	                {"levelTime",       (int)MonoSingleton<LevelController>.Instance.levelTime                  },
	                {"remainingLives",  Player.GetInstance().lives                                              },
	                {"userTablets",     Player.GetInstance().pills                                              },
	                {"userDiamonds",    Player.GetInstance().diamonds                                           },
	                {"heroLevel",       UI.Heroes.HeroesController.Instance.heroLevel                           }
	            }
	                );

	            AGAnalytics.Instance.PushEvent(new AnalyticsEvent("userDefeat", new DeltaDNA.EventBuilder()
	                                                              .AddParam("levelName", MonoSingleton<LevelController>.Instance.levelName)
	                                                              .AddParam("waveId", MonoSingleton<LevelController>.Instance.currWave)
	                                                              .AddParam("levelTime", (int)MonoSingleton<LevelController>.Instance.levelTime)
	                                                              .AddParam("defeatType", "defeat")
	                                                              .AddParam("remainingLives", Player.GetInstance().lives)
	                                                              .AddParam("userTablets", Player.GetInstance().pills)
	                                                              .AddParam("userDiamonds", Player.GetInstance().diamonds)
	                                                              .AddParam("heroType", UI.Heroes.HeroesController.Instance.boughtHeroID)
	                                                              .AddParam("heroLevel", UI.Heroes.HeroesController.Instance.heroLevel)
	                                                              ));
	        }
	        else
	        {
	            levelSummary.SetText(localization.GetValue("LS_Victory"));

	            MonoSingletonPersistent<AchievmentController>.Instance.IncrementAchievement("YOUR_FIRST_VICTORY_ACHIEVEMENT_ID", 1);
	            if (wc.name == "LevelConfig_15_Brain")
	                MonoSingletonPersistent<AchievmentController>.Instance.IncrementAchievement("YOUR_ALL_LEVELS_ACHIEVEMENT_ID", 1);

	            Report.Instance.ReportLevelCompleted(stateController.levelId.ToString(), new Dictionary<string, double>()
	                                                 {
	                    {"waveId",          MonoSingleton<LevelController>.Instance.currWave            },
	                    {"levelTime",       (int)MonoSingleton<LevelController>.Instance.levelTime      },
	                    {"remainingLives",  Player.GetInstance().lives                                  },
	                    {"userTablets",     Player.GetInstance().pills                                  },
	                    {"userDiamonds",    Player.GetInstance().diamonds                               },
	                    {"heroLevel",       UI.Heroes.HeroesController.Instance.heroLevel               }
	                }
	                );

	            AGAnalytics.Instance.PushEvent(new AnalyticsEvent("userWin", new DeltaDNA.EventBuilder()
	                                                              .AddParam("levelName", MonoSingleton<LevelController>.Instance.levelName)
	                                                              .AddParam("levelTime", (int)MonoSingleton<LevelController>.Instance.levelTime)
	                                                              .AddParam("remainingLives", Player.GetInstance().lives)
	                                                              .AddParam("userTablets", Player.GetInstance().pills)
	                                                              .AddParam("userDiamonds", Player.GetInstance().diamonds)
	                                                              .AddParam("heroType", UI.Heroes.HeroesController.Instance.boughtHeroID)
	                                                              .AddParam("heroLevel", UI.Heroes.HeroesController.Instance.heroLevel)
	                                                              ));
	        }

	        // The speed multiplier returns to its default before the summary appears.
	        HUD.SpeedMultiplier.GetInstance().SetDefaultMultiplier();
			levelSummary.Show();
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy();

			// Drops the cached wave so a destroyed controller keeps no wave data.
			_firstWave = null;
		}
	}
}
