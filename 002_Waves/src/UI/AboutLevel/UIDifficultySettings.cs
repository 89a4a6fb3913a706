/*
 * Difficulty picker on the About Level window. A click parses the button's GameObject name into a
 * Difficulty and records it. It deactivates Start and shows the locked dialog when that step is
 * locked, moves the glow, and has UIAboutLevel rebuild through UpdateData.
 * SetLastDifficultyButtonGlowing instead chooses the step after the highest completed one.
 * ResetDifficulty returns to Easy when the window hides.
 */
using System;
using UnityEngine;

using Libs.Generic.Extensions;

namespace UI.AboutLevel
{
	public class UIDifficultySettings : MonoBehaviourAG
	{
		public tk2dTextMesh title;
		public UIDifficultyButton[] difficultyButtons;
		public UIDeactivableButton startButton;
		public UILockedModeDialog lockedDialog;

		public enum Difficulty
		{
			Easy,
			Medium,
			Hard,
		}

		public UIAboutLevel aboutLevel
		{
			get
			{
				return MonoSingletonFromScene<UIAboutLevel>.Instance;
			}
		}

		public Difficulty selectedDifficulty
		{
			get;
			private set;
		}

		protected DYLLocalization localization
		{
			get
			{
				return MonoSingleton<DYLLocalization>.GetInstance();
			}
		}

		protected UIDifficultyButton easyButton
		{
			get
			{
				// The first entry serves as the Easy button; null when the array is empty.
				if (this.difficultyButtons == null || this.difficultyButtons.Length < 1)
					return null;

				return this.difficultyButtons[0];
			}
		}

		private string _levelName
		{
			get
			{
				// Empty when no window or selector exists; unlocking and progress lookups key on
				// this name.
				return this.aboutLevel != null && this.aboutLevel.selectedLevelSelector != null ? this.aboutLevel.selectedLevelSelector.name : string.Empty;
			}
		}

		private void Awake()
		{
			Assert.IsAssigned(this.title);
			Assert.IsAssigned(this.lockedDialog);
			Assert.IsAssigned(this.difficultyButtons);
			Assert.IsAssigned(this.startButton);

			this.title.text = this.localization.GetValue("AL_Difficulty_Title");
			this.lockedDialog.SetActive(false);

			foreach (var button in this.difficultyButtons)
			{
				if (button != null)
					button.OnClick += this.OnClick;
			}
		}

		private void Start()
		{
		}

		private void OnClick(UIDifficultyButton _button)
		{
			// Button names must match enum members exactly: Easy, Medium or Hard.
			if (!Enum.IsDefined(typeof(UIDifficultySettings.Difficulty), _button.name))
			{
				Debug.LogError("Invalid UIDifficultyButton " + _button.name + "!");
				return;
			}

			Difficulty difficulty = (Difficulty)Enum.Parse(typeof(UIDifficultySettings.Difficulty), _button.name);
			bool unlocked = this.IsUnlocked(difficulty);
			// Recorded even when locked, so UpdateData shows that difficulty's details while Start
			// stays deactivated.
			this.selectedDifficulty = difficulty;

			//update UI
			if (this.startButton != null)
				this.startButton.SetDeactivated(!unlocked);

			if (this.lockedDialog != null)
				this.lockedDialog.SetActive(!unlocked);

			SetLastDifficultyButtonGlowing(_button);
			this.aboutLevel.UpdateData();
		}

		private bool IsUnlocked(Difficulty _difficulty)
		{
			// Checked in order: debug unlock-all, debug Easy-only, levels named ending with
			// "Brain", then Easy, then saved progress.
			if (ConfigDebug.Asset.allLevelsUnlocked)
				return true;
			if (ConfigDebug.Asset.onlyEasyDiffEnabled)
				return _difficulty == Difficulty.Easy;
			if (this._levelName.EndsWith("Brain"))
				return true;
			var lastDifficulty = Singleton<GameData>.GetInstance().GetLevelCompletedDifficultyInt(this._levelName);
			if (_difficulty == Difficulty.Easy || _difficulty == Difficulty.Easy && lastDifficulty == -1)
				return true;

			// One step past the highest completed difficulty unlocks. For example, completed Easy
			// (0) opens Medium (0 + 1 >= 1) but not Hard (2); a stored -1 opens only Easy.
			return lastDifficulty + 1 >= (int)_difficulty;
		}

		public void SetLastDifficultyButtonGlowing()
		{
			var lastDifficulty = Singleton<GameData>.GetInstance().GetLevelCompletedDifficultyInt(this._levelName);
			//select button
			if (this.difficultyButtons != null && lastDifficulty < this.difficultyButtons.Length)
			{
				UIDifficultyButton button;
				if(lastDifficulty >= 0)
				{
					// The index doubles as the Difficulty value, so button order must follow the
					// enum order. For example, completed Medium (1) selects Hard; completed Hard
					// (2) with three buttons would give index 3, so it stays on Hard.
					int index = lastDifficulty + 1;
					if (index >= this.difficultyButtons.Length)
						index = lastDifficulty;
					button = this.difficultyButtons[index];
					this.selectedDifficulty = (Difficulty)index;
				}
				else
				{
					button = this.easyButton;
					// A negative stored value, meaning nothing completed, selects Easy.
					if (lastDifficulty < 0)
						lastDifficulty = 0;
					this.selectedDifficulty = (Difficulty)lastDifficulty;
				}
				SetLastDifficultyButtonGlowing(button);
			}

			//hide locked dialog
			if (this.lockedDialog != null)
				this.lockedDialog.SetActive(false);
			if (this.startButton != null)
				this.startButton.SetDeactivated(false);
		}

		public void SetLastDifficultyButtonGlowing(UIDifficultyButton _button)
		{
			if (_button == null)
				return;
			// Clears the glow on every button, then lights the chosen one.
			Generic.ForEach(this.difficultyButtons, _b => _b.SetGlowing(false));
			_button.SetGlowing(true);
		}

		public void ResetDifficulty()
		{
			this.selectedDifficulty = Difficulty.Easy;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			this.lockedDialog = null;
			this.startButton = null;
			// Unsubscribes so destroyed buttons no longer call back into this component.
			if (this.difficultyButtons != null)
			{
				foreach (var button in this.difficultyButtons)
				{
					if(button != null)
						button.OnClick -= this.OnClick;
				}
				this.difficultyButtons = null;
			}
		}
	}
}
