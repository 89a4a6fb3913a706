using System;
using Levels;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The loading screen, kept across loads: it fades in over the scene being left (OnShown once it covers it), shows the
	/// loading percents and a tip, and, once a level is in, a play button that starts the game: the level runs and OnGameStarted is raised.
	/// </summary>
	public class LoadingController : MonoSingletonPersistent<LoadingController>
	{
		public const float fadeDuration = 0.5f;

		public GameObject content;
		public tk2dSprite background;
		public tk2dTextMesh percentsText;
		public tk2dTextMesh tipText;
		public tk2dUIItem playButton;

		public Action OnShown;
		public Action OnGameStarted;

		public bool shown { get; private set; }

		public float loadingPercents { get; private set; }

		protected override void Awake()
		{
			base.Awake();
			content.SetActive(false);
			playButton.SetActive(false);
			playButton.OnClick += OnPlayClicked;
		}

		public void Show()
		{
			shown = true;
			content.SetActive(true);
			Ease.GetInstance().Alpha(0f, 1f, fadeDuration, EaseType.Out, SetAlpha, () =>
			{
				if (shown && OnShown != null)
					OnShown();
			});
		}

		public void Hide()
		{
			shown = false;
			HidePlayButton();
			Ease.GetInstance().Alpha(1f, 0f, fadeDuration, EaseType.In, SetAlpha, () =>
			{
				if (!shown)
					content.SetActive(false);
			});
		}

		public void SetLoadingPercents(float _percents)
		{
			loadingPercents = _percents;
			percentsText.text = Mathf.RoundToInt(_percents * 100f) + "%";
		}

		public void ShowRandomTip()
		{
			var tip = UILoadingTipsController.GetInstance().GetRandomTipForLevel(LevelStateController.GetInstance().levelId);
			if (tip == null)
				return;
			tipText.text = Localization.GetInstance().GetValue(tip.ID);
			tipText.SetActive(true);
		}

		public void HideTips()
		{
			tipText.SetActive(false);
		}

		public void ShowPlayButton()
		{
			playButton.SetActive(true);
		}

		public void HidePlayButton()
		{
			playButton.SetActive(false);
		}

		private void OnPlayClicked()
		{
			Hide();
			GameStateController.GetInstance().SetState(GameStateController.State.Level);
			GameController.Play();
			if (OnGameStarted != null)
				OnGameStarted();
		}

		private void SetAlpha(float _alpha)
		{
			background.SetAlpha(_alpha);
		}
	}
}
