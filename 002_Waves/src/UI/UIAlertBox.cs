/*
 * Modal two-button alert window. Callers set the title, description, button labels and optional
 * pill line, assign the two callbacks, then call Show. Showing pauses the game and sets
 * GameStateController to ResetUpgrades. A button click runs its callback, then Hide resumes play
 * and clears both callbacks, so each showing needs fresh ones.
 */
using System;
using UI;
using UnityEngine;

namespace UI
{
	public class UIAlertBox : UIAnimatedWindow<UIAlertBox>
	{
		/// <summary>
		/// One-shot callbacks: Hide sets both to null.
		/// </summary>
		public Action OnButtonRightClicked;
		public Action OnButtonLeftClicked;
		public tk2dTextMesh title;
		public tk2dTextMesh description;
		public tk2dUIItem buttonLeft;
		public tk2dUIItem buttonRight;
		public FitButtonToText buttonLeftText;
		public FitButtonToText buttonRightText;

        public GameObject pillsContainer;
		public tk2dTextMesh pillsText;

        public static new void LoadScene()
        {
			UIAnimatedWindow<UIAlertBox>.LoadScene("UIAlertBox", UITransition.FromBottomToTop);
        }

		protected override void Awake()
		{
			base.Awake();

			Assert.IsAssigned(this.description);
			Assert.IsAssigned(this.buttonLeft);
			Assert.IsAssigned(this.buttonLeftText);
			Assert.IsAssigned(this.buttonRight);
			Assert.IsAssigned(this.buttonRightText);

			Assert.IsAssigned(this.pillsContainer);
			Assert.IsAssigned(this.pillsText);

			this.buttonLeft.OnClick += this._OnButtonLeftClicked;
			this.buttonRight.OnClick += this._OnButtonRightClicked;
		}

		private void _OnButtonLeftClicked()
		{
			// The callback runs before Hide; UIAboutLevel's Continue button loads its level from
			// here.
			if (this.OnButtonLeftClicked != null)
				this.OnButtonLeftClicked();
			Hide();
		}

		private void _OnButtonRightClicked()
		{
			if (this.OnButtonRightClicked != null)
				this.OnButtonRightClicked();
			Hide();
		}

		public void SetButtonLeftText(string localizationID)
		{
			if (this.buttonLeftText == null)
				return;
			this.buttonLeftText.SetText(this.localization.GetValueANSIOnly(localizationID));
		}

		public void SetButtonRightText(string localizationID)
		{
			if (this.buttonRightText == null)
				return;
			this.buttonRightText.SetText(this.localization.GetValueANSIOnly(localizationID));
		}

        public override void Show()
        {
            // Show works only from fully hidden, and Hide only from fully shown. Clicks during an
            // animation leave the callbacks intact.
            if (this.status != UIAnimatedWindowStatus.Hidden)
                return;
            base.Show();
        }

        public override void Hide()
        {
            if (this.status != UIAnimatedWindowStatus.Shown)
                return;
            base.Hide();

            // Play resumes as soon as hiding starts, while the state is reset only in _OnHidden
            // after the animation.
            GameController.Play();

            this.OnButtonLeftClicked = this.OnButtonRightClicked = null;
        }

		protected override void _OnShown()
		{
			base._OnShown();
			GameController.Pause();
			MonoSingletonPersistent<GameStateController>.Instance.SetState(GameStateController.State.ResetUpgrades);
		}

		protected override void _OnHidden()
		{
			base._OnHidden();
			MonoSingletonPersistent<GameStateController>.Instance.ResetState();
		}

        public void SetTitle(string _localizationID)
        {
			// A null or empty id keeps the previous text, since texts carry over between showings.
			if (string.IsNullOrEmpty(_localizationID))
                return;
            this.title.text = this.localization.GetValue(_localizationID);
        }

		public void SetDescription(string _localizationID)
		{
			if (string.IsNullOrEmpty(_localizationID))
                return;
            this.description.text = this.localization.GetValue(_localizationID);
		}

        public void SetRecommendedPills(string _localizationID, int currNumPills, int recommendedPills) 
        {
        	// The localized text is a format string with the current count as {0} and the
        	// recommended count as {1}, for example 3 and 5.
        	if (string.IsNullOrEmpty(_localizationID) || this.pillsContainer == null || this.pillsText == null)
                return;
            // Once shown, the pill line stays visible in later alerts until HideRecommendedPills
            // runs; Hide does not clear it.
            pillsContainer.SetActive(true);
            this.pillsText.text = string.Format(this.localization.GetValue(_localizationID), currNumPills, recommendedPills);
        }

        public void HideRecommendedPills() 
        {
            if (this.pillsContainer == null)
                return;
            pillsContainer.SetActive(false);
        }

		protected override void OnDestroy()
		{
			base.OnDestroy();
			this.OnButtonRightClicked = null;
			this.OnButtonLeftClicked = null;
			// Unsubscribing stops the buttons from calling into a destroyed window.
			if (this.buttonLeft != null)
				this.buttonLeft.OnClick -= this._OnButtonLeftClicked;
			if (this.buttonRight != null)
				this.buttonRight.OnClick -= this._OnButtonRightClicked;
		}
	}
}
