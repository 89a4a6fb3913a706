/*
 * Base component for a HUD bonus button that moves through Disabled, Charging, Charged, Selected
 * and Set states. Awake checks the wired references, lets the subclass configure itself through
 * SetupBonus, subscribes to the UI item's press, then leaves the bonus disabled and hidden until
 * something enables it. Each frame Update either advances the recharge timer and fires OnCharged
 * when full, or, while Selected or Set, pulses the active sprite and reads touch and mouse input.
 * That input decides between drag-and-release and double tap, which reach subclasses through the
 * virtual hooks OnDrag, OnDragEnd and OnTap. A press toggles Selected off, or activates the bonus
 * only when no bonus in BonusController is waiting for use.
 */
namespace Bonuses
{
	[System.Serializable]
	public abstract class Bonus : MonoBehaviourAG
	{
		public enum State
		{
			Disabled = 0,
			Charging = 1,
			Selected = 2,
			Charged = 3,
			Set = 4,
		}

		public UnityEngine.GameObject container;
		public tk2dUIItem uiItem;
		public tk2dSprite activeSprite;
		public tk2dSprite inactiveSprite;
		public UnityEngine.Transform iconContainer;
		public tk2dTextMesh percentsIndicator;
		public UnityEngine.Transform center;
		protected string bonusID = string.Empty;
		/// <summary>
		/// Recharge duration in seconds, overwritten by subclass upgrades; at 0 or below the
		/// Charging branch of Update goes straight to OnCharged on its first frame.
		/// </summary>
		protected float reactivationTime = 1f;
		protected int level;
		/// <summary>
		/// Seconds charged so far; it is reset to 0 on reaching full charge and in SetCharged, but
		/// not when the bonus is disabled.
		/// </summary>
		protected float reactivationTimer;
		/// <summary>
		/// Drives the pulsing alpha of the active sprite while the bonus is Selected or Set.
		/// </summary>
		private Timer _fadeTimer = new Timer();

		/// <summary>
		/// Input flags used by UpdateInteractions: _drag marks a touch that began or moved, _tap
		/// and _tapCount count single-tap touch ends, and _outOfButton marks that the pointer went
		/// more than 45 pixels from the button centre.
		/// </summary>
		private bool _drag;

		private bool _tap;

		private int _tapCount;

		private bool _outOfButton;

		// Properties
		protected Upgrades.UpgradesController upgradeController { get { return MonoSingletonPersistent<Upgrades.UpgradesController>.GetInstance(); } }

		protected SoundEffects.SoundManager sound { get { return SoundEffects.SoundManager.GetInstance(); } }

		protected Levels.LevelController levelController { get { return MonoSingleton<Levels.LevelController>.GetInstance(); } }

		protected UI.Help.HelpController helpController { get { return MonoSingleton<UI.Help.HelpController>.GetInstance(); } }

		public Bonus.State state { get; set; }

		public BonusIcon icon { get; set; }

		/// <summary>
		/// BonusController.bonusActive checks this on every bonus, so while one bonus is Selected
		/// or Set no other can be activated.
		/// </summary>
		public bool waitingForUse { get { return this.state == Bonus.State.Selected || this.state == Bonus.State.Set; } }

		public BonusType bonusType { get; set; }

		protected virtual bool canUseBonus { get { return true; } }

		protected bool isPressedLevelObject
		{
			get
			{
				// True when nothing is pressed, or when the pressed UI item sits on the level
				// objects layer.
				tk2dUIItem _item = tk2dUIManager.Instance.PressedUIItem;
				if (_item == null)
					return true;
				return _item.gameObject.layer == Global.ConfigBase.levelObjectsLayer;
			}
		}

		public float activeTime { get; protected set; }

		public BonusType _oldBonusType { get; set; }

		/// <summary>
		/// Of the states, only Charged and Selected pass; the type must also be set and the game
		/// not paused.
		/// </summary>
		protected bool canActivateBonus { get { return this.bonusType != BonusType.Uninited && this.state != State.Disabled && this.state != State.Charging && this.state != State.Set && !GameController.gamePaused; } }

		/// <summary>
		/// True between OnBonusSet and OnBonusEnded or Activate; while true UpdateInteractions
		/// reads no input.
		/// </summary>
		protected bool bonusSet;

		// Events
		protected virtual void Awake()
		{
			Assert.IsAssigned(this.container);
			Assert.IsAssigned(this.uiItem);
			Assert.IsAssigned(this.activeSprite);
			Assert.IsAssigned(this.inactiveSprite);
			Assert.IsAssigned(this.percentsIndicator);

			// SetupBonus runs first because subclasses call SetType there, which loads the icon
			// and sets the state to Charged; SetDisabled below then overrides that state to
			// Disabled and resets the icon's progress.
			this.SetupBonus();

			this.uiItem.OnDown += this.OnDown;

			this.SetLevel(0);

			this.SetDisabled(true);
			this.SetHidden(true);
		}

		protected virtual void Update()
		{
			float normalizedPercents;
			switch (this.state)
			{
				case Bonus.State.Disabled:
					break;
				case Bonus.State.Charging:
					normalizedPercents = 0f;

					// Example: with reactivationTime 4 and 0.5 s frames the timer reaches 4 after
					// eight frames and shows 1; on the next frame the else branch resets it and
					// calls OnCharged. The ratio can exceed 1 on the last step, such as 3.9 + 0.5
					// giving 1.1.
					if (this.reactivationTimer < this.reactivationTime)
					{
						this.reactivationTimer += UnityEngine.Time.deltaTime;
						normalizedPercents = this.reactivationTimer / this.reactivationTime;
					}
					else
					{
						normalizedPercents = 1f;
						this.reactivationTimer = 0f;
						this.OnCharged();
					}

					this.SetIconReactivationProgress(normalizedPercents);
					break;
				case Bonus.State.Charged:
					break;
				case Bonus.State.Selected:
				case Bonus.State.Set:
					UnityEngine.Color _activeSpriteColor = this.activeSprite.color;
					// Pulses the active sprite's transparency for as long as the bonus is waiting
					// for use.
					_activeSpriteColor.a = this._fadeTimer.Loop(0, 1f, 5f);
					this.activeSprite.color = _activeSpriteColor;

					this.UpdateInteractions();
					break;
			}
		}

		protected abstract void SetupBonus();

		private float _dragTime;

		private void UpdateInteractions()
		{
			if (this.bonusSet || GameController.gamePaused)
				return;

			// Only the first touch is read: Began or Moved forwards its position to OnDrag every
			// frame, and each single-tap end adds to _tapCount, so two of them trigger OnTap
			// below.
			if (UnityEngine.Input.touchCount > 0)
			{
				UnityEngine.Touch _touch = UnityEngine.Input.touches[0];
				if (_touch.phase == UnityEngine.TouchPhase.Began || _touch.phase == UnityEngine.TouchPhase.Moved)
				{
					this.OnDrag(_touch.position);
					this._drag = true;
				}
				else if (_touch.phase == UnityEngine.TouchPhase.Ended && _touch.tapCount == 1)
				{
					this._tap = true;
					this._tapCount++;
				}
			}

			if (this._drag)
			{
				this._dragTime += UnityEngine.Time.deltaTime;
				// After 0.3 s of dragging the subclass is told to hide its drag arrows.
				if (this._dragTime > 0.3f)
					this.OnHideDragArrows();

				// The button centre is converted to screen pixels through the HUD camera when
				// there is one; otherwise its world x and y are compared directly with the mouse
				// position.
				UnityEngine.Vector2 _worldScreenPoint = (UnityEngine.Vector2)this.center.position;
				UnityEngine.Camera _hudCamera = MonoSingletonFromScene<HUD.HUDController>.Instance.HUDCamera;
				if (_hudCamera != null)
					_worldScreenPoint = (UnityEngine.Vector2)_hudCamera.WorldToScreenPoint(_worldScreenPoint);

				float distance = UnityEngine.Vector2.Distance(_worldScreenPoint, UnityEngine.Input.mousePosition);
				if (distance > (45f))
					this._outOfButton = true;

				// Only a mouse release after leaving the 45-pixel radius ends the drag: release
				// within 0.1 pixel of the centre deactivates, otherwise OnDragEnd runs if the
				// bonus can be used. A release that never left the radius keeps the drag flags
				// set.
				if (UnityEngine.Input.GetMouseButtonUp(0) && this._outOfButton)
				{
					if (distance < 0.1f)
						this.Deactivate();
					else if (this.canUseBonus)
						this.OnDragEnd();

					this._dragTime = 0f;
					this._outOfButton = false;
					this._drag = false;
					this._tap = false;
					this._tapCount = 0;
				}
			}
			else if (this._tap && this._tapCount >= 2)
			{
				this.OnTap(UnityEngine.Input.mousePosition);

				this._tap = false;
				this._tapCount = 0;
			}
		}

		protected virtual void OnDown()
		{
			// A second press on a Selected bonus deselects it; a Charged one activates only when
			// no bonus is waiting for use. The base Activate only clears bonusSet.
			if (!this.canActivateBonus)
				return;

			if (this.state == Bonus.State.Selected)
				this.Deactivate();
			else if (!MonoSingleton<BonusController>.GetInstance().bonusActive)
				this.Activate();
		}

		protected virtual void OnTap(UnityEngine.Vector3 _position) { }

		protected virtual void OnDrag(UnityEngine.Vector3 _position) { }

		protected virtual void OnDragEnd() { }

		protected virtual void OnBonusSet()
		{
			// Marks the bonus as placed, which stops input handling, then reports its use with the
			// GameObject's name, level, wave and the player's pills and diamonds.
			this.bonusSet = true;
			this.SetState(Bonus.State.Set);

			Playscape.Analytics.Report.Instance.ReportEvent("BonusUsed/" + name);
			AutoSerializedAsset<GaldaLin.Analytics.AGAnalytics>.Instance.PushEvent(new GaldaLin.Analytics.Implementation.AnalyticsEvent("bonusUse",
				new DeltaDNA.EventBuilder()
					.AddParam("levelName", MonoSingleton<Levels.LevelController>.Instance.levelName)
					.AddParam("bonusType", name)
					.AddParam("waveId", MonoSingleton<Levels.LevelController>.Instance.currWave)
					.AddParam("userTablets", Player.GetInstance().pills)
					.AddParam("userDiamonds", Player.GetInstance().diamonds)
			));
		}

		protected virtual void OnBonusEnded()
		{
			// SetActive(false) hides the active sprite, returns the state to Charged and unfreezes
			// the camera.
			this.bonusSet = false;
			this.SetActive(false);
		}

		protected virtual void OnCharged()
		{
			this.SetState(State.Charged);
			this.sound.Play("SND_HUD_Bonus_Ready");
			this.OnShowDragArrows();
		}

		protected virtual void OnShowDragArrows() { }

		protected virtual void OnHideDragArrows() { }

		// Methods
		protected virtual void SetState(Bonus.State _state)
		{
			this.state = _state;
		}

		/// <summary>
		/// Skips the rest of the recharge and sets Charged whatever the current state is, including
		/// Disabled.
		/// </summary>
		public void SetCharged()
		{
			this.SetIconReactivationProgress(1f);
			this.SetState(Bonus.State.Charged);
			this.reactivationTimer = 0f;
		}

		public void SetHidden(bool _hidden)
		{
			if (container == null)
				return;

			this.collider.enabled = !_hidden;
			this.container.SetActive(!_hidden);
		}

		public void SetDisabled(bool _disabled)
		{
			// Enabling starts Charging from the current reactivationTimer. The full-progress
			// display set here is replaced by Update on the next frame.
			this.state = !_disabled ? State.Charging : State.Disabled;
			this.SetIconReactivationProgress(!_disabled ? 1f : 0f);
		}

		public void SetType(BonusType _bonusType)
		{
			this.bonusType = _bonusType;
			this.SetActive(false);
			this.SetIcon(_bonusType);
		}

		public override void SetActive(bool _active)
		{
			if (this.activeSprite == null || this.inactiveSprite == null)
				return;

			// The inactive sprite always stays visible and the active sprite is layered on it only
			// while selected; the 2D camera stays frozen for as long as the bonus is Selected.
			this.activeSprite.gameObject.SetActive(_active);
			this.inactiveSprite.gameObject.SetActive(true);
			this.SetState(!_active ? State.Charged : State.Selected);
			MonoSingleton<Camera2D>.GetInstance().freezed = _active;
		}

		public void SetLevel(int _level)
		{
			this.level = _level;
		}

		public virtual void EnableBonus()
		{
			this.SetHidden(false);
			this.SetDisabled(false);
		}

		public virtual void DisableBonus()
		{
			this.SetHidden(true);
			this.SetDisabled(true);
		}

		// Bonuses
		public virtual void Activate()
		{
			this.bonusSet = false;
		}

		public virtual void Deactivate()
		{
			this.SetState(Bonus.State.Charged);

			this._outOfButton = false;
			this._drag = false;
			this._tap = false;
			this._tapCount = 0;
		}

		// Icon
		private void SetIcon(BonusType _bonusType)
		{
			this.SetIcon(_bonusType.ToString());
		}

		private void SetIcon(string _iconID)
		{
			// The icon is looked up by the bonus type's name. On failure this.icon becomes null
			// and any old icon children are kept, so progress updates do nothing.
			this.icon = ResourceManager.GetInstance().GetObject<BonusIcon>(ResourceType.UI, _iconID);
			if (this.icon == null)
			{
				UnityEngine.Debug.Log("Error, icon " + _iconID + " not found!");
				return;
			}

			// Old children are destroyed before the new icon is parented, so the loop never
			// reaches the new one.
			foreach (UnityEngine.Transform child in this.iconContainer)
				UnityEngine.Object.Destroy(child.gameObject);
			this.icon.transform.parent = this.iconContainer;
			this.icon.transform.localPosition = UnityEngine.Vector3.zero;
		}

		protected void SetIconReactivationProgress(float _normPercents)
		{
			if (this.icon == null)
				return;

			// The icon shows only empty or full, never a partial fill. The text shows the
			// percentage below 0.99 and is cleared from 0.99 up.
			this.icon.SetActivePercents(_normPercents < 0.99f ? 0f : 1f);

			if (this.percentsIndicator == null)
				return;

			if (_normPercents < 0.99f)
				this.percentsIndicator.text = DylConfigHelper.ToPercents(_normPercents) + "%";
			else
				this.percentsIndicator.text = string.Empty;
		}

		// Upgrades
		public virtual void UpgradeToLevel0() { }
		public virtual void UpgradeToLevel1() { }
		public virtual void UpgradeToLevel2() { }
		public virtual void UpgradeToLevel3() { }

	}
}
