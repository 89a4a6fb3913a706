using System;
using System.Collections.Generic;
using HUD;
using Levels;
using UnityEngine;

namespace UI.Help
{
	/// <summary>
	/// The level's tutorial. It keeps the steps that the level config adds, in order, and starts once the HUD is in and
	/// the game runs. The next step waits for its event (and, where it names a number, for the event's number to reach
	/// it, e.g. the wave launched); then it shows: a Step shows the arrows named by its contentID until the step after
	/// it comes, a GameAssistant step has the mentor say its contentID's text until the mentor is tapped or closed (a
	/// tap hides the mentor only for a step marked to hide), a WaitForNextStep passes at once.
	/// Passing a step runs its action and raises OnGameAssistantStepPassed or OnWaitForNextStep for the steps after it.
	/// </summary>
	public class HelpController : MonoSingleton<HelpController>
	{
		public Action OnHUDLoaded;

		private readonly List<HelpStep> _steps = new List<HelpStep>();
		private readonly Dictionary<string, List<Arrow>> _arrows = new Dictionary<string, List<Arrow>>();
		private int _nextStep;
		private bool _hudLoaded;
		private bool _started;
		private int _lastWave;
		private GameAssistant _assistant;

		/// <summary>
		/// The step on screen, null between steps.
		/// </summary>
		public HelpStep shownStep { get; private set; }

		/// <summary>
		/// From the first step added until the last has passed.
		/// </summary>
		public bool beingUsed
		{
			get { return _steps.Count > 0 && (_nextStep < _steps.Count || shownStep != null); }
		}

		private void Awake()
		{
			HUDController.OnLoadedEvent += OnHUDLoadedEvent;
		}

		private void Start()
		{
			if (!HUDController.IsNull && HUDController.GetInstance().loaded)
				OnHUDLoadedEvent();
		}

		private void Update()
		{
			if (!_started)
			{
				if (_hudLoaded && !GameController.gamePaused)
				{
					_started = true;
					OnHelpEvent(HelpEvent.OnHelpStart);
				}
				return;
			}

			if (LevelController.IsNull)
				return;
			int wave = LevelController.GetInstance().currWave;
			if (wave != _lastWave)
			{
				_lastWave = wave;
				if (wave > 0)
					OnHelpEvent(HelpEvent.OnWaveLaunchStarted, wave);
			}
		}

		private void OnHUDLoadedEvent()
		{
			if (_hudLoaded)
				return;
			_hudLoaded = true;
			if (GameAssistant.IsNull && _steps.Exists(_s => _s.type == HelpType.GameAssistant))
				GameAssistant.LoadScene();
			if (OnHUDLoaded != null)
				OnHUDLoaded();
		}

		public void AddStep(HelpStep _step)
		{
			if (_step != null)
				_steps.Add(_step);
		}

		public void RegisterArrow(string _identifier, Arrow _arrow)
		{
			if (string.IsNullOrEmpty(_identifier) || _arrow == null)
				return;
			List<Arrow> arrows;
			if (!_arrows.TryGetValue(_identifier, out arrows))
				_arrows[_identifier] = arrows = new List<Arrow>();
			arrows.Add(_arrow);
			// An arrow of a window that loads later still shows for the step on screen.
			if (shownStep != null && shownStep.type == HelpType.Step && shownStep.contentID == _identifier)
				_arrow.Show();
		}

		public void ShowArrow(string _identifier)
		{
			SetArrowsActive(_identifier, true);
		}

		public void HideArrow(string _identifier)
		{
			SetArrowsActive(_identifier, false);
		}

		private void SetArrowsActive(string _identifier, bool _active)
		{
			List<Arrow> arrows;
			if (string.IsNullOrEmpty(_identifier) || !_arrows.TryGetValue(_identifier, out arrows))
				return;
			foreach (Arrow arrow in arrows)
			{
				if (arrow == null)
					continue;
				if (_active)
					arrow.Show();
				else
					arrow.Hide();
			}
		}

		/// <summary>
		/// A building's or a place's menu action, by the control's name.
		/// </summary>
		public void OnAction(string _action)
		{
			switch (_action)
			{
				case "OxygenBuilding":
				case "BloodElevator":
				case "ShootingBuilding":
				case "VitamineBuilding":
				case "ArtilleryBuilding": OnHelpEvent(HelpEvent.OnBoughtBuilding); break;
				case "UnlockPlatform": OnHelpEvent(HelpEvent.OnBoughtLockedPlatform); break;
				case "Sell": OnHelpEvent(HelpEvent.OnSoldBuilding); break;
				default:
					if (_action != null && _action.StartsWith("Upgrade"))
						OnHelpEvent(HelpEvent.OnUpgradedBuilding);
					break;
			}
		}

		public void OnShownControls() { OnHelpEvent(HelpEvent.OnShownControls); }

		public void OnHiddenControls() { OnHelpEvent(HelpEvent.OnHiddenControls); }

		public void OnClickedWaveIndicator() { OnHelpEvent(HelpEvent.OnClickedWaveIndicator); }

		public void OnClickedSpeedMultiplier(float _multiplier) { OnHelpEvent(HelpEvent.OnClickedSpeedMultiplier, _multiplier); }

		public void OnClickedBombBonus() { OnHelpEvent(HelpEvent.OnClickedBombBonus); }

		public void OnSetBombOnPosition() { OnHelpEvent(HelpEvent.OnSetBombOnPosition); }

		public void OnClickedElectricShockBonus() { OnHelpEvent(HelpEvent.OnClickedElectricShockBonus); }

		public void OnClickedAdrenalineBonus() { OnHelpEvent(HelpEvent.OnClickedAdrenalineBonus); }

		public void OnSetAdrenalineOnPosition() { OnHelpEvent(HelpEvent.OnSetAdrenalineOnPosition); }

		public void OnClickHUDShop() { OnHelpEvent(HelpEvent.OnClickHUDShop); }

		public void OnClickHUDShopIcon(string _name) { OnHelpEvent(HelpEvent.OnClickHUDShopIcon, _name); }

		public void OnUpgradesMenuShown() { OnHelpEvent(HelpEvent.OnUpgradesMenuShown); }

		public void OnClickUpgradeIcon(string _hierarchy) { OnHelpEvent(HelpEvent.OnClickUpgradeIcon, _hierarchy); }

		public void OnClickBuyableUpgradeIcon(string _hierarchy) { OnHelpEvent(HelpEvent.OnClickBuyableUpgradeIcon, _hierarchy); }

		public void OnClickNotBuyableUpgradeIcon(string _hierarchy) { OnHelpEvent(HelpEvent.OnClickNotBuyableUpgradeIcon, _hierarchy); }

		public void OnBoughtUpgradeInUpgradeMenu(string _hierarchy) { OnHelpEvent(HelpEvent.OnBoughtUpgradeInUpgradeMenu, _hierarchy); }

		/// <summary>
		/// Moves to the next step when it waits for this event; other events are let go.
		/// </summary>
		private void OnHelpEvent(HelpEvent _event, object _data = null)
		{
			if (!_started || _nextStep >= _steps.Count)
				return;
			HelpStep step = _steps[_nextStep];
			if (step.eventType != _event || !Reached(step.requiredData, _data))
				return;
			_nextStep++;
			// An arrow stays until the step after it comes.
			if (shownStep != null && shownStep.type == HelpType.Step)
				Pass(shownStep);
			if (step.delay > 0f)
				Timer.DelayAsync(step.delay, () =>
				{
					if (this != null)
						Show(step);
				});
			else
				Show(step);
		}

		/// <summary>
		/// A number waits until the event's number reaches it; anything else must be equal; no required data takes any.
		/// </summary>
		private static bool Reached(object _required, object _data)
		{
			if (_required == null)
				return true;
			if (_data == null)
				return false;
			if (_required is string || _data is string || !(_required is IConvertible) || !(_data is IConvertible))
				return _required.Equals(_data);
			return Convert.ToSingle(_data) >= Convert.ToSingle(_required);
		}

		private void Show(HelpStep _step)
		{
			Debug.Log("#Help step " + _step.type + " " + _step.contentID + " (" + _step + ")");
			shownStep = _step;
			// A step whose condition fails is passed without showing, unless it is forced.
			if (!_step.forcedShow && !_step.canShow)
			{
				Pass(_step);
				return;
			}
			switch (_step.type)
			{
				case HelpType.Step:
					ShowArrow(_step.contentID);
					break;
				case HelpType.GameAssistant:
					_assistant = GameAssistant.GetInstance();
					if (_assistant == null)
					{
						Debug.LogWarning("No game assistant for " + _step.contentID);
						Pass(_step);
						return;
					}
					_assistant.OnHidden -= OnAssistantHidden;
					_assistant.OnHidden += OnAssistantHidden;
					_assistant.OnTapped = OnAssistantTapped;
					_assistant.Show(_step.contentID);
					break;
				default:
					Pass(_step);
					break;
			}
		}

		private void OnAssistantTapped()
		{
			if (shownStep == null || shownStep.type != HelpType.GameAssistant)
				return;
			if (shownStep.hideAssistant)
				_assistant.Hide();
			else
				Pass(shownStep);
		}

		private void OnAssistantHidden()
		{
			if (shownStep != null && shownStep.type == HelpType.GameAssistant)
				Pass(shownStep);
		}

		private void Pass(HelpStep _step)
		{
			if (shownStep == _step)
				shownStep = null;
			if (_step.type == HelpType.Step)
				HideArrow(_step.contentID);
			if (_step.action != null)
				_step.action();
			if (_step.type == HelpType.GameAssistant)
				OnHelpEvent(HelpEvent.OnGameAssistantStepPassed);
			else if (_step.type == HelpType.WaitForNextStep)
				OnHelpEvent(HelpEvent.OnWaitForNextStep);
		}

		protected override void OnDestroy()
		{
			HUDController.OnLoadedEvent -= OnHUDLoadedEvent;
			if (_assistant != null)
				_assistant.OnHidden -= OnAssistantHidden;
			base.OnDestroy();
		}
	}
}
