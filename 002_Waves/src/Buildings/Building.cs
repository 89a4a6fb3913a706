/*
 * Base behaviour for placed towers. It tracks the current level, shows only that level's child
 * object, and fits the range display and collider to it; it also holds bonus percentages for
 * radius, damage and speed. Awake builds animations from the level objects. Start fetches the
 * controllers, sets the range, hooks control events and applies the level, then enables
 * upgrade-arrow refreshes after half a second. Update calls OnUpgradeLevelChanged when the level
 * changes, and LateUpdate refreshes the arrow about every 0.3 s. Selling plays effects, waits in a
 * coroutine, unhooks control events and asks the buildings controller to remove the building.
 */
using Controls;
using InfoTables;
using NewUnits;
using SoundEffects;
using System;
using System.Collections;
using System.Collections.Generic;
using Bonuses;
using UnityEngine;
using Debug= UnityEngine.Debug;

namespace Buildings
{
	public abstract class Building : MonoBehaviourAG
	{
		/// <summary>
		/// Fetched as singletons in Start, so they are null during Awake and in anything that runs
		/// before Start.
		/// </summary>
		protected BuildingsController buildingController;
		protected UnitsController unitsController;

		/// <summary>
		/// Fractional bonuses, where 0.2 means +20%. They change only by adding or subtracting the
		/// same amount through the Add/Remove methods, so paired calls cancel out.
		/// </summary>
		public float radiusBonusPercents;
		public float damageBonusPercents;
		public float speedBonusPercents;

		/// <summary>
		/// Created lazily by the adrenaline property on first access.
		/// </summary>
		Bonuses.AdrenalineBuildingController _adrenaline;
		
		public tk2dSprite rangeRadiusSprite;
		/// <summary>
		/// One child object per level, indexed by level; after SetLevel only the current level's
		/// child is active.
		/// </summary>
		public GameObject[] levels;

		/// <summary>
		/// Last level seen by Update, used to detect changes; it starts at 0 like level, so the
		/// initial level raises no change.
		/// </summary>
		int _oldLevel;

		[SerializeField]
		private Vector2 _radius = new Vector2(0.5f, 0.35f);
		private Vector2 _nextLevelRadius = Vector2.zero;

		public EnemiesInBuildingRange buildingRange;
		public int vitamineBuildingUpgradeId;

		tk2dUIItem _uiItem;

		public int pathIndex;

		public Action<Building> OnLoaded;

		[SerializeField]
		protected UpgradeArrow upgradeArrow;
		
		/// <summary>
		/// Resolved in the field initializer when the component is created, not in Awake or Start.
		/// </summary>
		protected Player player = Singleton<Player>.GetInstance();

		/// <summary>
		/// Set half a second after Start; until then LateUpdate leaves the upgrade arrow unchanged.
		/// </summary>
		bool _canUpdateUpgradeArrow;
		/// <summary>
		/// Accumulates frame time so the arrow is refreshed about every 0.3 s rather than every
		/// frame.
		/// </summary>
		float _arrowUpgradeTimer;

		/// <summary>
		/// True from Sell until OnRemoveBuilding; while set, LateUpdate skips arrow updates.
		/// </summary>
		public bool beingSold;

		/// <summary>
		/// Player-chosen target. Read it through targetedUnit, which yields null while the unit is
		/// out of range or not fully visible.
		/// </summary>
		[SerializeField]
		private NewUnits.Unit _targetedUnit;

		public InfoTableContent aboutBuildingTableContent = new InfoTableContent();
		/// <summary>
		/// CanPerformAction compares level against this cap.
		/// </summary>
		protected int maxLevelInternal = 20;

		//-----------------------------------------------------------------------------------------------------
		protected abstract void SetAboutBuildingTableContents();
		
		public abstract int PriceInLevel(int _level);
		protected abstract void SetupSounds();
		//-----------------------------------------------------------------------------------------------------
		// properties
		//-----------------------------------------------------------------------------------------------------
		public Vector3 position
		{
			get { return cachedPosition; }
			set {  cachedPosition = value; }
		}

		//-----------------------------------------------------------------------------------------------------
		public System.Type type { get { return this.GetType(); }}
		
		//-----------------------------------------------------------------------------------------------------
		public bool prebuilt { get; set; }

		//-----------------------------------------------------------------------------------------------------
		public Bonuses.AdrenalineBuildingController adrenaline
		{
			get 
			{ 
				// Created on first read and reused afterwards, so every caller shares one
				// controller per building.
				if(_adrenaline == null)
					_adrenaline = new Bonuses.AdrenalineBuildingController(this);
				return _adrenaline;
			}
		}

		//-----------------------------------------------------------------------------------------------------
		public Vector2 radius 
		{ 
			get
			{
				// The bonus scales the base: with the default (0.5, 0.35) and radiusBonusPercents
				// 0.2, the result is (0.6, 0.42).
				return _radius + _radius * radiusBonusPercents;
			}
			protected set 
			{ 
				// Stores the unscaled base and rescales the range sprite. Callers must pass a base
				// value, because passing the bonus-scaled radius back would apply the bonus twice.
				_radius = value; 
				RefreshRangeRadius();
			} 
		}

		//-----------------------------------------------------------------------------------------------------
		public Vector2 nextLevelRadius
		{
			get 
			{ 
				// Same bonus scaling as radius, applied to the value stored for the next level.
				return _nextLevelRadius + _nextLevelRadius * radiusBonusPercents;
			}
			private set 
			{ 
				_nextLevelRadius = value; 
			} 
		}

		//-----------------------------------------------------------------------------------------------------
		public AnimationController animation { get; set; }
		public Controller controls { get; set; }
		public PlaceController placeController { get;  set; }

		//-----------------------------------------------------------------------------------------------------
		protected Spartial.QuadTree quadTree { get { return Spartial.QuadTree.GetInstance(); } }
		protected UI.UIAnimatedResourcesController animatedResources { get { return UI.UIAnimatedResourcesController.GetInstance(); } }

		//-----------------------------------------------------------------------------------------------------
		public VitamineBonusRadius vitamineBonusRadius 
		{ 
			get 
			{ 
				if(placeController == null)
					return null;
				return placeController.vitamineBonusRadius; 
			} 
		}
		
		//-----------------------------------------------------------------------------------------------------
		public int salePrice 
		{ 
			get 
			{ 
				if(placeController == null)
					return 0;
				return placeController.salePrice; 
			} 
		}
		
		//-----------------------------------------------------------------------------------------------------
		public float damageBonusPercentsClamped
		{
			get 
			{
				// Negative sums clamp to 0, and the upper bound comes from the global config.
				return Mathf.Clamp(damageBonusPercents, 0, Global.ConfigBase.maxDamageBonus);
			}
		}
		
		//-----------------------------------------------------------------------------------------------------
		public float speedBonusPercentsClamped
		{
			get 
			{
				return Mathf.Clamp(speedBonusPercents, 0, Global.ConfigBase.maxSpeedBonus);
			}
		}
				
		//-----------------------------------------------------------------------------------------------------
		public float speedBonusPercentsWithoutAdrenaline
		{
			get 
			{
				// Example: a clamped speed bonus of 0.5 with adrenaline 0.3 gives 0.2. If the
				// adrenaline exceeds the clamped bonus, the result floors at 0.
				float result = speedBonusPercentsClamped - adrenaline.percentBonus;
				if(result < 0)
					result = 0;
				return result;
			}
		}
		
		//-----------------------------------------------------------------------------------------------------
		public CriticalAttack criticalAttack { get; set; }

		//-----------------------------------------------------------------------------------------------------
		public GameObject currentLevel
		{
			get 
			{
				// Returns null when level is outside the levels array instead of throwing.
				if(level < 0 || level >= levels.Length)
					return null;
				return levels[level];
			}
		}
		
		//-----------------------------------------------------------------------------------------------------
		public BuildingBounds currBounds
		{
			get 
			{
				if(level < 0 || level >= levels.Length)
					return null;
				GameObject curLevel = levels[level];
				if(curLevel == null)
					return null;
				// Returns null when the level object has no BuildingBounds component.
				return curLevel.GetComponent<BuildingBounds>();
			}
		}
		
		//-----------------------------------------------------------------------------------------------------
		public BoxCollider boxCollider
		{
			get 
			{
				// Returns null when the attached collider is not a box collider.
				return collider as BoxCollider;
			}
		}
		
		//-----------------------------------------------------------------------------------------------------
		protected SoundManager sound 
		{ 
			get { return SoundManager.GetInstance(); } 
		}

		//-----------------------------------------------------------------------------------------------------
		public int level { get; set; }

		//-----------------------------------------------------------------------------------------------------
		public List<NewUnits.Unit> unitsInRadius
		{
			get 
			{
				// Returns null until a range trigger exists, for example before AddEnemyTrigger
				// runs.
				return buildingRange != null ? buildingRange.unitsInRadius : null;
			}
		}
		
		//-----------------------------------------------------------------------------------------------------
		public WayPointPathNavigation.Path closestPath { get; set; }
		public Vector3 closestPoint { get; set; }

		//------------------------------------------------------
		protected virtual void OnEnable()
		{
			// _uiItem is set in Awake, which Unity runs before the first OnEnable. The click
			// handler is therefore hooked from the start and unhooked on every disable.
			if(_uiItem != null)
				_uiItem.OnClickUIItem += OnClick;
		}
		
		//-----------------------------------------------------------------------------------------
		protected virtual void OnDisable()
		{
			if(_uiItem != null)
				_uiItem.OnClickUIItem -= OnClick;
		}

		//-----------------------------------------------------------------------------------------------------
		protected virtual void Awake()
		{
			_uiItem = GetComponent<tk2dUIItem>();
			
			// Matches _oldLevel's initial 0, so Update raises no change for the starting level.
			level = 0;
			// Reads the levels array, so it must be assigned on the prefab before Awake runs.
			SetAnimations();
			SetUpgradeArrowState(UpgradeArrow.State.Disabled);
		}
		
	    protected virtual void Start()
	    {
			SetupSounds();

			buildingController = BuildingsController.GetInstance();
			unitsController = UnitsController.GetInstance();

			if(vitamineBonusRadius != null)
				vitamineBonusRadius.SetActive(false);

			// Reapplies the serialized base, so the range sprite is scaled even if no subclass set
			// a radius.
			SetRangeRadius(_radius);
			SetRangeRadiusActive(false);
			SetControls();
			// Activates the child object for the current level (0 unless set before Start) and
			// fits the collider to it.
			Upgrade(level);
			// Half a second later, the control buttons' disabled state is refreshed and arrow
			// updates are allowed.
			Timer.DelayAsync(0.5f, () => 
			{
				controls.UpdateDisabledButtons();
				_canUpdateUpgradeArrow = true;
			});
			
			sound.Load("SND_Sell_Building");

			AdjustDepth();
			SelectQuadrant();
		}
		
	    public virtual void Update()
	    {
			// Polling catches level changes made by any path, including direct writes to level,
			// and fires the hook once per change.
			if(level != _oldLevel)
			{
				OnUpgradeLevelChanged();
				_oldLevel = level;
			}
		}

		
		public virtual void FixedUpdate()
	    {
		}

		//-----------------------------------------------------------------------------------------
		public virtual void LateUpdate()
		{
			// Example: at 60 fps the timer passes 0.3 after about 18 frames. The arrow is then
			// refreshed and the timer restarts at 0, dropping any overshoot.
			if(_arrowUpgradeTimer < 0.3f)
			{
				_arrowUpgradeTimer += Time.deltaTime;
			}
			else
			{
				if(beingSold == false && _canUpdateUpgradeArrow)
					UpdateUpgradeArrow();
				_arrowUpgradeTimer = 0;
			}
		}
	

		//-----------------------------------------------------------------------------------------
		public virtual void SetControls()
		{
			// Without controls, no events are hooked, and this method is not retried later.
			if(controls == null)
				return;
			
			// OnSell removes these subscriptions; calling SetControls twice would register each
			// handler twice.
			controls.OnShow += OnControlsShow;
			controls.OnShown += OnControlsShown;
			controls.OnHidden += OnControlsHidden;
		}

		//-----------------------------------------------------------------------------------------
		private void AdjustDepth()
		{
			if(placeController == null || placeController.depthSort == null)
				return;
			Vector3 pos = position;
			// Only z changes; it is taken from the place controller's depth sort.
			pos.z = placeController.depthSort.depth;
			position = pos;
		}

		//-------------------------------------------------------------------------------------------
		protected virtual void ExpToLevel(ref int _level, ControlButton _controlButton, Action _onUpgrade, int _maxUpgradeLevel)
		{
			if(_controlButton == null)
				return;
			
			// Example with the default cap of 3: level 2 becomes 3, the indicator steps up,
			// _onUpgrade runs and the info table is rebuilt. Because 3 reaches the cap, the button
			// is marked finished. At level 3 nothing happens.
			if(_level < _maxUpgradeLevel)
			{
				_controlButton.IncreaseIndicatorLevel();

				_level++;
				
				if(_onUpgrade != null)
					_onUpgrade();

				// Rebuilt after the callback, so the table shows the values of the new level.
				ShowAboutInfoTable();

				if(_level >= _maxUpgradeLevel)
				{
					// max upgrade
					_controlButton.SetEndUpgrade();
				}
			}
		}

		//-------------------------------------------------------------------------------------------
		protected void ExpToLevel(ref int _level, ControlButton _controlButton, Action _onUpgrade)
		{
			// Default cap of three upgrade steps.
			ExpToLevel(ref _level, _controlButton, _onUpgrade, 3);
		}

		//-------------------------------------------------------------------------------------------
		public virtual void Upgrade(int _toLevel)
		{
			if(levels == null)	
				return;
			// Out-of-range targets are ignored silently, leaving level unchanged.
			if(_toLevel >= 0 && _toLevel < levels.Length)
			{
				level = _toLevel;
				SetLevel(_toLevel);
			}
		}
			
		//-------------------------------------------------------------------------------------------
		protected virtual void OnUpgrade(int _toLevel, int _price, Action _action)
		{
			// Only compares oxygen to the price; nothing is subtracted in this method. A null
			// action also takes the logging branch.
			if(_action != null && player.oxygen - _price >= 0)
			{
				sound.Play("SND_Building_Up");
				_action();
			}
			else
			{
				Debug.Log("Error, cannot upgrade to level " + _toLevel);
			}
		}
		
		protected virtual void TryUpgrade(int _toLevel, int _price)
		{
			// Upgrade runs only when OnUpgrade's oxygen check passes.
			OnUpgrade(_toLevel, _price, () => 
			{
				Upgrade(_toLevel);
			});
		}

		//-------------------------------------------------------------------------------------------
		protected void LogBuildingUpgrade(object _level)
		{
			// Reports the level property, not the _level argument, so it logs whatever level is
			// current when called.
			Playscape.Analytics.Report.Instance.ReportEvent("BuildingUpgraded/" + type.Name + "/Level=L" + level);
			GaldaLin.Analytics.AGAnalytics.Instance.PushEvent(
				new GaldaLin.Analytics.Implementation.AnalyticsEvent(
					"buildingUpgrade",
					new DeltaDNA.EventBuilder()
						.AddParam("levelName", Levels.LevelController.Instance.levelName)
						.AddParam("buildingType", type.Name)
						.AddParam("buildingLevel", "L" + level)
						.AddParam("userTablets", Singleton<Player>.GetInstance().pills)
						.AddParam("userDiamonds", Singleton<Player>.GetInstance().diamonds)
				)
			);
		}
		//-------------------------------------------------------------------------------------------
		protected void UpdateUpgradeArrow()
		{
			if(upgradeArrow == null)
				return;
			if(controls != null && controls.state != Control.State.End && CanPerformAction())
			{
				// Begin maps to the first UpgradeArrow.State value and any other non-End state to
				// the second, so this depends on the enum's member order.
				int state = controls.state == Controls.Control.State.Begin ? 0 : 1;
				SetUpgradeArrowState((UpgradeArrow.State)state);
			}
			else
			{
				// The arrow is also disabled when controls are missing, are at their End state, or
				// CanPerformAction is false.
				SetUpgradeArrowState(UpgradeArrow.State.Disabled);
			}
		}

		//-------------------------------------------------------------------------------------------
		protected void SetUpgradeArrowState(UpgradeArrow.State state)
		{
			if(upgradeArrow == null)
				return;
			upgradeArrow.SetState(state);
		}
	
		//-------------------------------------------------------------------------------------------
		protected virtual void AddEnemyTrigger()
		{
			// Adds a new range component on every call and subscribes to its enter and leave
			// events.
			buildingRange = gameObject.AddComponent<EnemiesInBuildingRange>();
			buildingRange.Setup(this);
			buildingRange.AddTriggerLayer(GameLayer.Enemy);
			buildingRange.OnEnemyInBuildingRadius += OnEnemyInBuildingRadius;
			buildingRange.OnEnemyLeftBuildingRadius += OnEnemyLeftBuildingRadius;
		}

		//-------------------------------------------------------------------------------------------
		public void SetRangeRadius(Vector2 _radius)
		{	
			radius = _radius;
		}
		
		//-------------------------------------------------------------------------------------------
		protected void SetNextLevelRangeRadius(Vector2 _radius)
		{
			nextLevelRadius = _radius;
		}
		
		//-------------------------------------------------------------------------------------------
		private void RefreshRangeRadius()
		{
			if(rangeRadiusSprite == null)
				return;
			// Uses the bonus-scaled radius, so every radius-bonus change must call this, as
			// AddUpgradeRadius and RemoveRadiusUpgrade do.
			rangeRadiusSprite.scale = new Vector3(radius.x, radius.y, 1);
		}

		//-------------------------------------------------------------------------------------------
		public void SetRangeRadiusActive(bool _active)
		{
			if(rangeRadiusSprite == null)
				return;
			Vector3 pos = rangeRadiusSprite.localPosition;
			pos.z = -position.z;
			rangeRadiusSprite.localPosition = pos;
			// The transform scale is reset to a fixed size each time; the range itself is carried
			// by the sprite scale that RefreshRangeRadius sets.
			rangeRadiusSprite.localScale = new Vector3(0.079f, 0.079f, 1);
			rangeRadiusSprite.SetActive(_active);
		}
		
		//-------------------------------------------------------------------------------------------
		public virtual void SetLevel(int _level)
		{
			if(_level < 0 || _level >= levels.Length)	
				return;
			level = _level;
			// Deactivates every level child and then activates only the chosen one, so exactly one
			// stays visible even if several were active.
			OnLevelChild((_id, _levelGO) => {
				_levelGO.SetActive(false);
			});
			levels[_level].SetActive(true);
			// Fits the box collider to the level's bounds enlarged by 10%.
			if(boxCollider != null && currBounds != null)
				currBounds.SetColliderProperties(boxCollider, Vector3.one * 1.1f);
		}
		
		//-------------------------------------------------------------------------------------------
		public virtual void Sell()
		{
			// Stops LateUpdate from touching the arrow while the sale plays out.
			beingSold = true;
			controls.Hide();
			controls.SetLevel("basic_buy");
			StartCoroutine(OnSell( ));
		}
		
		//-------------------------------------------------------------------------------------------
		protected virtual IEnumerator OnSell()
		{	
			sound.Play("SND_Sell_Building");

			placeController.SetAdrenalineGlowActive(false);
			
			var _sellPS = placeController.sellBuildingParticleSystem;
			if(_sellPS != null)
				_sellPS.Play();
			// Removal happens at 90% of the particle duration. For example, a 2 s effect removes
			// the tower at 1.8 s; without particles, at once.
			while(_sellPS != null && _sellPS.time < _sellPS.duration - _sellPS.duration * 0.1f)
				yield return null;
			
			// Handlers are unhooked only after the wait, so control events can still reach this
			// building during the effect.
			controls.OnShow -= OnControlsShow;
			controls.OnShown -= OnControlsShown;
			controls.OnHidden -= OnControlsHidden;
			OnRemoveBuilding();
		}

		//-------------------------------------------------------------------------------------------
		protected virtual void OnRemoveBuilding()
		{
			beingSold = false;
			Camera2D.GetInstance().freezed = false;
			buildingController.RemoveBuilding(this);
			controls.SetAllButtonsActive(true);
		}
		
		//-------------------------------------------------------------------------------------------
		public void OnLevelChild(Action<int, GameObject> _action)
		{
			// The index counts every entry, including null ones, so ids match indices in the
			// levels array.
			int id = 0;
			foreach(var level in levels)
			{
				if(_action != null)
					_action(id++, level);
			}
		}
		
		//-------------------------------------------------------------------------------------------
		public virtual void OnUpgradeLevelChanged()
		{

		}

		//-------------------------------------------------------------------------------------------
		public virtual void OnAction(ControlContent _action)
		{

		}
		
		//-------------------------------------------------------------------------------------------
		public virtual void OnHoverOver(ControlContent _action)
		{
		}
			
		//-------------------------------------------------------------------------------------------
		public virtual void OnHoverOut(ControlContent _action)
		{
		}

		//-------------------------------------------------------------------------------------------
		public virtual bool CanPerformAction()
		{
			// With the default cap of 20, actions are allowed for levels 0 to 19.
			return level < maxLevelInternal;
		}
		
		//-------------------------------------------------------------------------------------------
		public virtual void OnClick(tk2dUIItem _item)
		{
			if(placeController == null)
				return;
			placeController.OnClick(_item);
		}

		//-------------------------------------------------------------------------------------------
		public virtual void SetAnimations()
		{
			List<SpriteAnimationContainer> containers = new List<SpriteAnimationContainer>();
			foreach(var level in levels)
			{
				// Null levels and levels without a container are skipped, so container positions
				// can differ from level indices.
				if(level != null)
				{
					SpriteAnimationContainer container = level.GetComponent<SpriteAnimationContainer>();
					if(container != null)
						containers.Add(container);
				}
			}
			
			// For each event passed in, the callback hooks that animator's frame events to
			// OnAnimationEvent and its completion to OnAnimationCompleted.
			animation = new AnimationController(containers.ToArray(), (SpriteAnimatorEvent _event) => {
				tk2dSpriteAnimator animator = _event.animation;
				if(animator != null)
				{
					animator.AnimationEventTriggered += (_caller, _clip, _index) => 
					{
						var frame = _clip.frames[_index];
						// Frames with no data are ignored.
						if(frame == null)
							return;
						OnAnimationEvent(_event, frame);
					};
					animator.AnimationCompleted += OnAnimationCompleted;
				}
			});
		}
		
		public virtual void OnAnimationEvent(SpriteAnimatorEvent _event, tk2dSpriteAnimationFrame _frame)
		{
			
		}
		
		public virtual void OnAnimationCompleted(tk2dSpriteAnimator _animator, tk2dSpriteAnimationClip _clip)
		{

		}

		//-------------------------------------------------------------------------------------------
		public virtual void PlayAnimation(string _id)
		{
			if(animation == null)
				return;
			
			// Passes the current level along with the animation id.
			animation.Play(_id, level);
		}
		
		//-------------------------------------------------------------------------------------------
		public virtual void PlayAnimationOnce(string _id)
		{
			if(animation == null)
				return;
			
			animation.PlayOnce(_id, level);
		}
		
		//-------------------------------------------------------------------------------------------
		// building range -----------------------------------------------------------------------------
		protected virtual void OnEnemyInBuildingRadius(NewUnits.Unit _enemyUnit)
		{

		}

		//-------------------------------------------------------------------------------------------
		protected virtual void OnEnemyLeftBuildingRadius(NewUnits.Unit _enemyUnit)
		{

		}
		
		//-------------------------------------------------------------------------------------------
		// controls -----------------------------------------------------------------------------
		protected virtual void OnControlsShow()
		{
			if(controls == null)
				return;
			ShowAboutInfoTable();
		}
		
		//-------------------------------------------------------------------------------------------
		protected virtual void OnControlsShown()
		{

		}
		
		//-------------------------------------------------------------------------------------------
		protected virtual void OnControlsHidden()
		{

		}

		//-------------------------------------------------------------------------------------------
		public bool IsSphereInBuildingRadius(Vector3 _center, float _radius)
		{
			// Ellipse-versus-circle test using the building position and the bonus-scaled radius.
			return EllipseCollisionTestSingleton.GetInstance().collision.CollideWithSphere(position, radius, _center, _radius);
		}

		//-------------------------------------------------------------------------------------------
		protected void ShowAboutInfoTable()
		{
			// Subclasses fill aboutBuildingTableContent first, then the controls display it;
			// controls must be non-null here.
			SetAboutBuildingTableContents();
			controls.ShowAboutInfoTable(aboutBuildingTableContent);
		}

		public virtual void AddUpgradeRadius(float _percents)
		{
			// Additive: two +0.1 upgrades give 0.2, and RemoveRadiusUpgrade(0.1) takes one of them
			// back.
			radiusBonusPercents += _percents;
			RefreshRangeRadius();
		}

		public virtual void AddUpgradeDamage(float _percents)
		{
			damageBonusPercents += _percents;
		}

		public virtual void AddUpgradeSpeed(float _percents)
		{
			speedBonusPercents += _percents;
		}

		public virtual void RemoveRadiusUpgrade(float _percents)
		{
			radiusBonusPercents -= _percents;
			RefreshRangeRadius();
		}

		public virtual void RemoveDamageUpgrade(float _percents)
		{
			damageBonusPercents -= _percents;
		}

		public virtual void RemoveSpeedUpgrade(float _percents)
		{
			speedBonusPercents -= _percents;
		}

		public virtual void FindClosestPointOnPath()
		{
			
			// Queries the path singleton rather than closestPath.
			closestPoint = Singleton<WayPointPathNavigation.Path>.GetInstance().GetClosestPoint(position, false);
		}
		
		public virtual void OnAdrenalineAdded(float _percents)
		{
			
		}

		public virtual void OnAdrenalineRemoved(float _percents)
		{
			
		}

		public void SetCriticalAttack(float _chance, float _multiplier)
		{
			// Created once and hooked to OnCriticalHit; later calls only update the chance and
			// multiplier.
			if(criticalAttack == null)
			{
				criticalAttack = new CriticalAttack();
				criticalAttack.OnCriticalHit = OnCriticalHit;
			}
			criticalAttack.Set(_chance, _multiplier);
		}

		protected virtual void OnCriticalHit()
		{
		}

		protected void SelectQuadrant()
		{
			if(buildingRange != null)
				buildingRange.SelectQuadrant();
		}

		protected bool IsUnitInBuildingRadius(Unit unit)
		{
			return unit != null && IsSphereInBuildingRadius(unit.position, unit.fightRadius);
		}

		protected bool IsValidUnitForTarget(Unit unit)
		{
			// A unit counts only while its fight circle overlaps the range ellipse and it is
			// visible to all.
			return IsUnitInBuildingRadius(unit) && unit.visibility == Visibility.VisibleAll;
		}

		protected Unit targetedUnit
		{
			get
			{
				// The stored target is kept while it is out of range, so it becomes the target
				// again once it returns.
				if(IsValidUnitForTarget(_targetedUnit) == false)
					return null;
				return _targetedUnit;
			}
			set
			{
				_targetedUnit = value;
			}
		}

		public virtual void TargetEnemy(Unit enemyUnit)
		{
			targetedUnit = enemyUnit;
		}

		/// <summary>
		/// The enemy the player picked, if it is in range; else the first one that came into range and is seen.
		/// </summary>
		protected EnemyUnit FindTarget()
		{
			var target = targetedUnit as EnemyUnit;
			if (target != null || unitsInRadius == null)
				return target;
			// Walks the list in order and skips units that are dead, out of range or not fully
			// visible.
			foreach (var unit in unitsInRadius)
			{
				if (unit is EnemyUnit && unit.state != UnitState.Dead && IsValidUnitForTarget(unit))
					return (EnemyUnit)unit;
			}
			return null;
		}
	}
}
