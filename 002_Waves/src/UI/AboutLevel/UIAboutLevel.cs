/*
 * Window that describes the level picked on the level-select screen and starts it. Show takes the
 * last selected selector and runs Setup. Setup creates the level's WaveConfig under
 * tempPlaceholder from a type name built from level name and difficulty, fills labels, pills and
 * restrictions, and passes settings to LevelStateController. Difficulty clicks return through
 * UpdateData, which reruns Setup for the same selector. Start may first warn about pills through
 * the alert box; LoadSelectedLevel then reaches LoadSelectedLevelNoCheck, which reports the start
 * and hands a loadable scene name to LevelSelectController.
 */
using Libs.Generic.Extensions;
using Playscape.Analytics;
using System;
using System.Collections.Generic;
using Waves;

using UnityEngine;

using Levels;
using UI.LevelSelect;
using UI.Heroes;
using UI;

namespace UI.AboutLevel
{
	public class UIAboutLevel : UIAnimatedWindow<UIAboutLevel>
	{
		public tk2dTextMesh levelNameText;
		public tk2dUIItem[] buttons;
		public tk2dTextMesh leftPartTitle;
		public tk2dTextMesh diamondsCountText;
		public PillsGainController pills;
		public tk2dTextMesh rightPartTitle;
		public Transform tempPlaceholder;
		public UIGameRestrictions restrictions;
		public UIDifficultySettings difficultySettings;

		/// <summary>
		/// Config created by the latest successful Setup; null when its type could not be found.
		/// </summary>
		private WaveConfig _currentWaveConfig;

		/// <summary>
		/// Set by Setup only after the level name checks out, and not cleared by Hide, so
		/// UpdateData keeps working between openings.
		/// </summary>
		public LevelSelector selectedLevelSelector
		{
			get;
			private set;
		}

		/// <summary>
		/// Set by Show and cleared by Hide and OnDestroy; the Start and loading path reads this
		/// one.
		/// </summary>
		private LevelSelector _currSelectedSelector;

		public static new void LoadScene()
		{
			UIAnimatedWindow<UIAboutLevel>.LoadScene("UIAboutLevel", UITransition.FromBottomToTop);
		}

		public override void OnLoaded(string _sceneID)
		{
			base.OnLoaded(_sceneID);

			if (!tk2dSwitchCollectionsByPlatform.usedHighResTextures)
			{
				UpgradesMenu.LoadScene();
			}
		}

		protected UIAlertBox alertBox
		{
			get
			{
				return MonoSingletonFromScene<UIAlertBox>.GetInstance();
			}
		}

		protected Player player
		{
			get
			{
				return Singleton<Player>.GetInstance();
			}
		}

		protected UpgradesMenu upgradesMenu
		{
			get
			{
				return UpgradesMenu.GetInstance();
			}
		}

		private UIDifficultySettings.Difficulty selectedDifficulty
		{
			get
			{
				// Falls back to Easy when no difficulty settings are wired.
				if (this.difficultySettings == null)
					return UIDifficultySettings.Difficulty.Easy;
				return this.difficultySettings.selectedDifficulty;
			}
		}

		private string _difficultyPostfix
		{
			get
			{
				if (this.difficultySettings == null)
					return string.Empty;
				// Uses the enum member's name, so Hard yields "_Hard" and Medium "_Medium"; Easy
				// adds nothing, keeping the bare level name.
				return (this.selectedDifficulty != UIDifficultySettings.Difficulty.Easy) ? "_" + this.selectedDifficulty : string.Empty;
			}
		}

		protected override void Awake()
		{
			base.Awake();

			if (this.buttons != null)
			{
				// Every assigned button routes to OnClick, which tells them apart by GameObject
				// name.
				foreach (tk2dUIItem button in this.buttons)
				{
					if (button != null)
						button.OnClickUIItem += OnClick;
				}
			}

			Assert.IsAssigned(this.difficultySettings);
		}

		private void OnClick(tk2dUIItem _item)
		{
			switch (_item.name)
			{
				case "Close":
				case "Background": Hide(); break;
				case "Start":
				{
					var startButton = _item.GetComponent<UIDeactivableButton>();
					// A deactivated Start button, set when the chosen difficulty is locked,
					// ignores the click.
					if (startButton != null && !startButton.isDeactivated)
					{                        
						// A difficulty with no config of its own (Setup found none) recommends no pills; Start still loads
						// the level through the scene fallbacks of LoadSelectedLevelNoCheck.
						int recommendedPills = _currentWaveConfig != null ? _currentWaveConfig.recommendedPillForLevel : 0;
						Debug.Log(player.totalPills + " < " + recommendedPills);
						// Ids are zero-based, so the check begins at the eighth level. For
						// example, id 7 with 3 pills against 5 recommended opens the notice: Back
						// hides this window, and Continue loads the level anyway.
						if (_currSelectedSelector != null && _currSelectedSelector.id + 1 > 7 && player.totalPills < recommendedPills)
						{
							alertBox.OnButtonLeftClicked = () => {
								Hide();
							};
							alertBox.OnButtonRightClicked = LoadSelectedLevel;
							alertBox.SetTitle("IN_NoticeMessage_Diff_Head");
							alertBox.SetDescription("IN_NoticeMessage_Diff_Text");
							alertBox.SetButtonLeftText("IN_NoticeMessage_Diff_Back");
							alertBox.SetButtonRightText("IN_NoticeMessage_Diff_Continue");
							alertBox.SetRecommendedPills("IN_NoticeMessage_Upgrade_Info", player.totalPills, recommendedPills);
							alertBox.Show();
							// Returning here leaves loading to the alert box's right button.
							return;
						}

						LoadSelectedLevel();
					}
					break;
				}
			}
		}

        void LoadSelectedLevel()
		{
            Debug.Log("_currSelectedSelector.id " + _currSelectedSelector.id);
			UILoadMoreContent loadContentScene = UILoadMoreContent.Instance;
            // Ids 0 and 1 load at once. Later levels go through UILoadMoreContent when an instance
            // exists, passing LoadSelectedLevelNoCheck as its continuation; otherwise they also
            // load directly.
            if ( _currSelectedSelector != null && _currSelectedSelector.id < 2)
            {
				LoadSelectedLevelNoCheck();
            } else if(loadContentScene != null)
            {
                loadContentScene.TryDownloadContent(LoadSelectedLevelNoCheck);
            } else 
            { 
                LoadSelectedLevelNoCheck();
            }
		}

        void LoadSelectedLevelNoCheck()
        {
            // For example, Level_5 on Hard first tries the scene "Level_5_Hard".
            var levelName = _currSelectedSelector.name + _difficultyPostfix;
            // The level is reported one-based, with a snapshot of wave, time, lives, pills,
            // diamonds and hero level.
            Report.Instance.ReportLevelStarted((_currSelectedSelector.id + 1).ToString(), new Dictionary<string, double>
            {
                { "waveId", MonoSingleton<LevelController>.Instance.currWave },
                { "levelTime", (int)MonoSingleton<LevelController>.Instance.levelTime },
                { "remainingLives", Singleton<Player>.GetInstance().lives },
                { "userTablets", Singleton<Player>.GetInstance().pills },
		        { "userDiamonds", Singleton<Player>.GetInstance().diamonds },
                { "heroLevel", MonoSingleton<HeroesController>.Instance.heroLevel }
            });
            // When the difficulty scene is not loadable, Hard falls back to Medium. Hard and
            // Medium both end on the bare level name, which is passed on without a further check.
            if (!Application.CanStreamedLevelBeLoaded(levelName))
			{
				//try open in "medium" for "hard" difficulty
				if(this.selectedDifficulty == UIDifficultySettings.Difficulty.Hard)
					levelName = _currSelectedSelector.name + "_" + UIDifficultySettings.Difficulty.Medium;
				if (!Application.CanStreamedLevelBeLoaded(levelName))
					levelName = _currSelectedSelector.name;
			}
			LevelSelectController.GetInstance().OnLoadLevel(levelName, _currSelectedSelector.id);
			// Hide clears _currSelectedSelector, so it runs only after the selector's last use.
			Hide();
        }

		protected override void _OnShown()
		{
			base._OnShown();
			MonoSingletonPersistent<GameStateController>.Instance.SetState(GameStateController.State.AboutLevel);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			// Each new opening starts from Easy until SetLastDifficultyButtonGlowing restores the
			// saved step.
			this.difficultySettings.ResetDifficulty();
			MonoSingletonPersistent<GameStateController>.Instance.SetState(GameStateController.State.LevelSelect);
		}

		public override void Show()
		{
			// Setup runs before the status check, so calling Show on a window that is not hidden
			// refreshes its contents without restarting the animation. The first Setup uses the
			// current difficulty; SetLastDifficultyButtonGlowing then picks the saved one and
			// reruns Setup through UpdateData.
			_currSelectedSelector = LevelSelectController.GetInstance().lastSelectedSelector;
			Setup(_currSelectedSelector);
			SetLastDifficultyButtonGlowing();

			if (this.status != UIAnimatedWindowStatus.Hidden)
				return;
			base.Show();
		}

		public override void Hide()
		{
			// Ignored while the window is still animating in or out.
			if (this.status != UIAnimatedWindowStatus.Shown)
				return;
			_currSelectedSelector = null;
			base.Hide();
		}

		public void UpdateData()
		{
			// No-op until a first Setup has accepted a selector.
			if (this.selectedLevelSelector == null)
				return;
			Setup(this.selectedLevelSelector);
		}

		public void SetLastDifficultyButtonGlowing()
		{
			if (this.difficultySettings == null)
				return;
			this.difficultySettings.SetLastDifficultyButtonGlowing();
			// Reruns Setup so the config and labels match the difficulty just chosen.
			UpdateData();
		}

		private void Setup(LevelSelector selector)
		{
			var levelName = selector.name;
			// An empty name aborts before anything changes, leaving the previous level's data in
			// place.
			if (string.IsNullOrEmpty(levelName))
			{
				Debug.LogError("Invalid level name ::UIAboutLevel");
				return;
			}

			this.selectedLevelSelector = selector;
			//setup description
			Assert.IsAssigned(leftPartTitle);
			Assert.IsAssigned(diamondsCountText);
			Assert.IsAssigned(pills);
			Assert.IsAssigned(rightPartTitle);

			this.leftPartTitle.text = this.localization.GetValue("AL_LeftPart_Title");
			this.rightPartTitle.text = this.localization.GetValue("AL_RightPart_Title");

			// Previous configs are destroyed first; Unity's Destroy is deferred to the end of the
			// frame, so they briefly coexist with the new one.
			DestroyTempWaveConfigs();
			// For example, Level_5 on Hard resolves the type "Waves.LevelConfig_5_Hard"; on Easy
			// it resolves "Waves.LevelConfig_5".
			var configName = "Waves." + levelName.Replace("Level_", "LevelConfig_") + this._difficultyPostfix;
			var configType = System.Type.GetType(configName);
			_currentWaveConfig = configType != null ? new GameObject(configName).AddComponent(configType) as WaveConfig : null;
			// With no matching type, the labels, pills, restrictions and LevelStateController
			// values keep whatever the last successful Setup set.
			if (_currentWaveConfig == null)
			{
				Debug.LogError("Unable to find config " + configName);
				return;
			}
			WaveConfig.SetConfigDifficulty(configName, selectedDifficulty);
			_currentWaveConfig.SetLevelName(levelName);
			// Parenting under tempPlaceholder lets the next DestroyTempWaveConfigs remove it.
			_currentWaveConfig.transform.parent = this.tempPlaceholder;

			Assert.IsAssigned(levelNameText);
			levelNameText.text = _currentWaveConfig.levelNameLocalized;
			// Shows "3 - 7" for a range and just "5" when both ends are equal.
			diamondsCountText.text = _currentWaveConfig.diamondsRange.Item1 != _currentWaveConfig.diamondsRange.Item2 ? _currentWaveConfig.diamondsRange.Item1 + " - " + _currentWaveConfig.diamondsRange.Item2 : _currentWaveConfig.diamondsRange.Item1.ToString();

			// Easy offers three pills and harder modes two.
			int pillsCount = 3;
			if (this.selectedDifficulty != UIDifficultySettings.Difficulty.Easy)
				pillsCount = 2;
			pills.ShowPills(pillsCount);
			// For example, on Medium with 1 stored for this level and difficulty, the score is 2 -
			// 1 = 1. Any stored count of 2 or more clamps to 0.
			var score = Mathf.Clamp(pillsCount - Singleton<GameData>.GetInstance().GetLevelPillsCount(levelName, this.selectedDifficulty), 0, pillsCount);
			pills.SetScore(score);

			//restrictions
			restrictions.SetRestrictions(_currentWaveConfig.levelRestrictions);

			// Hands the level's units, preload coefficient, difficulty, pill count and zero-based
			// id to the persistent LevelStateController.
			var ctrl = MonoSingletonPersistent<LevelStateController>.GetInstance();
			ctrl.SetAvailableUnitsInLevel(_currentWaveConfig.availableUnits);
			ctrl.SetPreloadCoef(_currentWaveConfig.preloadCoef);
			ctrl.SetDifficulty(this.selectedDifficulty);
			ctrl.SetPillsCount(pillsCount);
			ctrl.SetLevelID(selector.id);
		}

		private void DestroyTempWaveConfigs()
		{
			// Without a placeholder there is nothing to clear.
			if (this.tempPlaceholder == null)
				return;
			foreach (Transform child in this.tempPlaceholder)
			{
				if (child != null && child.gameObject != null)
					Destroy(child.gameObject);
			}
		}

		protected override void OnDestroy()
		{
			DestroyTempWaveConfigs();
			this.tempPlaceholder = null;
			_currSelectedSelector = null;
			_currentWaveConfig = null;
			// Destroys the restrictions and difficulty components through their own Destroy before
			// the base teardown.
			if (this.restrictions != null)
				this.restrictions.Destroy();
			if (this.difficultySettings != null)
				this.difficultySettings.Destroy();
			base.OnDestroy();
		}
	}
}
