using System;
using UnityEngine;
using WayPointPathNavigation;

namespace NewUnits
{
	/// <summary>
	/// A unit's animations, named as in UnitAnimations.
	/// </summary>
	public enum CurrentAnimationState
	{
		Idle,
		Running,
		Attack,
		Death
	}

	/// <summary>
	/// Base of enemies and defenders. Every frame the state (UnitState) runs: the moving states walk pathContainer node
	/// by node at speed, Attack hits once a second, the others stay. Lives fall by hits (less the defense); at 0 the unit
	/// dies, and a second later it leaves the level (enemies go back to the recycler). Its grid column, depth and health
	/// bar follow it.
	/// </summary>
	public class Unit : MonoBehaviourAG
	{
		public enum AttackState
		{
			Attackable,
			NotAtackableByDefensiveUnit
		}

		private const float attackInterval = 1f;
		private const float deathTime = 1f;
		private const float laneWidth = 0.03f;

		public HealthIndicator healthIndicator;
		public float visibilityRadius = 0.35f;
		public float fightRadius = 0.06f;
		public float triggerRadius = 0.04f;
		public float nodeSwitchRadius = 0.02f;
		public int attackPriority = 1;
		public Action<float> OnRotated;

		protected float _lives;
		private float _speed;
		private float _rotation = 1f;
		private Timer _attackTimer = new Timer();
		private Timer _deathTimer = new Timer();
		private AnimationController _animation;

		#region Properties
		public UnitState state { get; private set; }
		public UnitAction action { get; private set; }
		public Visibility visibility { get; set; }
		public AttackState attackState { get; set; }
		public string typeName { get { return GetType().Name; } }
		public int layer { get { return gameObject.layer; } }
		public Spartial.GridColumn gridColumn { get; set; }
		public Buildings.DepthSortBase depthSorter { get; private set; }
		public Vector2 direction { get; private set; }
		/// <summary>
		/// The way the unit went in the last frame.
		/// </summary>
		public Vector3 velocity { get; private set; }

		public virtual float lives
		{
			get { return _lives; }
			set
			{
				_lives = value;
				if (healthIndicator != null && maxLives > 0f)
					healthIndicator.SetPercents(Mathf.Clamp01(_lives / maxLives));
			}
		}
		public float maxLives { get; set; }
		public float initLives { get; set; }
		public virtual float attack { get; set; }
		public float initAttack { get; set; }
		/// <summary>
		/// The part of each unit's hit that is kept off: 0.25 takes 75 % of it.
		/// </summary>
		public float defense { get; set; }
		/// <summary>
		/// World units a second. Setting it sets the speed the unit comes back to after a slow-down or speed-up too
		/// (initSpeed); speedOnly changes only the speed it walks at now.
		/// </summary>
		public virtual float speed
		{
			get { return _speed; }
			set { _speed = initSpeed = value; }
		}
		public float speedOnly
		{
			get { return _speed; }
			set { _speed = value; }
		}
		public float initSpeed { get; set; }
		public SpeedManipulator speedManipulator { get; set; }
		public Teleport teleport { get; set; }

		public WayPointPathNavigation.Path path { get; set; } = Singleton<WayPointPathNavigation.Path>.GetInstance();
		public PathContainer pathContainer { get; set; }
		public int pathIndex { get; private set; }
		public int nodeIndex { get; set; }
		public Vector2 pathOffset { get; private set; }

		protected UnitsController unitsController { get { return MonoSingleton<UnitsController>.GetInstance(); } }
		protected SoundEffects.SoundManager sound { get { return SoundEffects.SoundManager.GetInstance(); } }
		protected Spartial.QuadTree quadTree { get { return Spartial.QuadTree.GetInstance(); } }
		#endregion

		#region MonoBehaviour functions
		protected virtual void Awake()
		{
			action = new UnitAction(this);
			initLives = maxLives = lives;
			initAttack = attack;
			_animation = new AnimationController(GetComponentsInChildren<SpriteAnimationContainer>(true));
			SetupHealthIndicator();
		}

		protected virtual void Start()
		{
			PlayAnimation(state);
		}

		public virtual void Update()
		{
			if (state == UnitState.Dead)
			{
				_deathTimer.Delay(deathTime, Destroy);
				return;
			}
			CheckIfSelected();
			UpdateStateMachine();
		}

		protected virtual void SetupHealthIndicator()
		{
			if (healthIndicator == null)
			{
				healthIndicator = ResourceManager.BuildPlain<HealthIndicator>("HealthIndicator");
				healthIndicator.parent = transform;
				healthIndicator.localPosition = new Vector3(0f, 0.1f, 0f);
			}
			healthIndicator.Setup(this);
		}

		public void SetHealthIndicatorHidden(bool _hidden)
		{
			if (healthIndicator != null)
				healthIndicator.SetHidden(_hidden);
		}
		#endregion

		#region State machine
		public virtual void SetState(UnitState _state)
		{
			// A dead unit stays dead; only a new spawn (ForceSetState) brings it back.
			if (state == UnitState.Dead)
				return;
			ForceSetState(_state);
		}

		public void ForceSetState(UnitState _state)
		{
			if (_state == UnitState.Attack && state != UnitState.Attack)
				_attackTimer.time = 0f;
			state = _state;
			PlayAnimation(_state);
		}

		protected virtual void UpdateStateMachine()
		{
			switch (state)
			{
				case UnitState.MoveToEnemy:
					OnMoveToEnemyState();
					break;
				case UnitState.MoveOnPath:
				case UnitState.RegisteredForAttack:
				case UnitState.MoveToFeet:
				case UnitState.MoveToGroup:
					OnMoveOnPathState();
					break;
				case UnitState.Attack:
					OnAttackState();
					if (state == UnitState.Attack)
						_attackTimer.Delay(attackInterval, OnAttack);
					break;
				default:
					OnStay();
					break;
			}
		}

		protected virtual void OnMoveToEnemyState()
		{
		}

		protected virtual void OnAttackState()
		{
		}

		protected virtual void OnAttack()
		{
		}

		public virtual void OnStay()
		{
		}

		public virtual void OnStartAttack(Unit _enemyUnit)
		{
			SetState(UnitState.Attack);
		}

		public virtual void OnNoneEnemyForAttack()
		{
			SetState(UnitState.Idle);
		}

		/// <summary>
		/// A unit handed out for the level. The fight it had before is forgotten.
		/// </summary>
		public virtual void OnSpawn()
		{
			action.attackers.Clear();
			action.RevokeActions();
			_deathTimer.time = 0f;
		}
		#endregion

		#region Path
		public void SetPath(int _pathIndex)
		{
			pathIndex = _pathIndex;
		}

		/// <summary>
		/// Units of one wave walk side by side: index 0 on the path's line, 1 and 2 either side of it, 3 and 4 further out.
		/// </summary>
		public void SetPositionIndex(int _positionIndex)
		{
			var lane = (_positionIndex + 1) / 2 * (_positionIndex % 2 == 0 ? -1 : 1);
			pathOffset = new Vector2(0f, lane * laneWidth);
		}

		public virtual void GeneratePath()
		{
		}

		/// <summary>
		/// Walks to the next node of pathContainer; within nodeSwitchRadius of it the node after is next. Past the last
		/// node the path has ended.
		/// </summary>
		protected void OnMoveOnPathState()
		{
			if (pathContainer == null)
				return;
			if (nodeIndex >= pathContainer.smoothNodes.Count)
			{
				OnUnitAtEndOfPath();
				return;
			}
			var node = pathContainer.smoothNodes[nodeIndex] + pathOffset;
			Move(node);
			if (Vector2.Distance(position, node) <= nodeSwitchRadius)
				nodeIndex++;
		}

		protected virtual void OnUnitAtEndOfPath()
		{
			action.OnPathEnded();
		}

		public virtual void Move(Vector3 _to)
		{
			Vector2 from = position;
			var to = Vector2.MoveTowards(from, _to, speed * Time.deltaTime);
			velocity = to - from;
			if (to != from)
			{
				direction = (to - from).normalized;
				Rotate(direction.x);
			}
			SetPosition(to);
			UpdateQuadTree();
		}

		/// <summary>
		/// Puts the unit at a point of the level; its depth comes from the height it stands at.
		/// </summary>
		public void SetPosition(Vector3 _position)
		{
			_position.z = position.z;
			if (depthSorter != null)
			{
				depthSorter.Sort(new Vector3(_position.x, _position.y, 0f));
				_position.z = depthSorter.depth;
			}
			position = _position;
		}

		public virtual void UseDepthSort()
		{
			depthSorter = new Buildings.DepthSortBase();
			depthSorter.Set(-0.5f, -30f);
		}

		public void UpdateQuadTree()
		{
			quadTree.UpdateItem(this);
		}

		public virtual void Teleport(float _range, Action _onSuccess)
		{
			if (teleport == null)
				return;
			teleport.TeleportMe(_range, () =>
			{
				OnTeleported();
				if (_onSuccess != null)
					_onSuccess();
			});
		}

		protected virtual void OnTeleported()
		{
		}
		#endregion

		#region Speed
		public void SlowDownByPercents(float _percents)
		{
			speedOnly = Mathf.Min(speedOnly, initSpeed * (1f - _percents));
		}

		public void RestoreSpeedFromSlowDown()
		{
			speedOnly = initSpeed;
		}

		public void SlowDownByPercentsForSeconds(float _percents, float _secondsForRestore)
		{
			if (speedManipulator != null)
				speedManipulator.SlowDownByPercentsForSeconds(_percents, _secondsForRestore, null, true);
		}

		public void SpeedUpByPercentsForSeconds(float _percents, float _secondsForRestore, Action _onSuccess)
		{
			if (speedManipulator != null)
				speedManipulator.SpeedUpByPercentsForSeconds(_percents, _secondsForRestore, _onSuccess);
		}
		#endregion

		#region Fight
		public float DistanceTo(Vector2 _position)
		{
			return Vector2.Distance(position, _position);
		}

		public bool IsInRadius(Unit _unit, float _unitRadius, float _radius)
		{
			return _unit != null && Vector2.Distance(_unit.position, position) <= _unitRadius + _radius;
		}

		public bool IsInVisibleRadius(Unit _unit)
		{
			return _unit != null && IsInRadius(_unit, _unit.fightRadius, visibilityRadius);
		}

		public void LookAt(Unit _unit)
		{
			if (_unit != null)
				Rotate(_unit.position.x - position.x);
		}

		public virtual void Hit(float _damage)
		{
			if (state == UnitState.Dead)
				return;
			lives -= _damage;
			if (lives <= 0f)
				Kill();
		}

		public void HitWithDefense(float _attack, Unit _attacker)
		{
			Hit(_attack * (1f - defense));
		}

		public virtual void HitByBuilding(float _damage, Buildings.Building _building)
		{
			Hit(_damage);
		}

		public virtual void HitByBonus(float _damage, Bonuses.Bonus _bonus)
		{
			Hit(_damage);
		}

		/// <summary>
		/// A unit that killed an enemy gains its lives as experience.
		/// </summary>
		public virtual void OnEnemyUnitDied(Unit _enemyUnit)
		{
			OnGainExps(_enemyUnit.maxLives);
		}

		protected virtual void OnGainExps(float _xp)
		{
		}
		#endregion

		#region Death
		public void Kill()
		{
			if (state == UnitState.Dead)
				return;
			SetState(UnitState.Dead);
			OnDeath();
		}

		/// <summary>
		/// The unit is out of the fight and fades away; it stays in the units' lists until it leaves (Destroy).
		/// </summary>
		public virtual void OnDeath()
		{
			RemoveFromQuadTree();
			SetHealthIndicatorHidden(true);
			_animation.Fade(CurrentAnimationState.Death.ToString() + 0, 1f, 0f, deathTime, EaseType.In, null);
		}

		/// <summary>
		/// Leaves the level at once, without dying (no reward, no death).
		/// </summary>
		public virtual void KillSilently()
		{
			if (state == UnitState.Dead)
				return;
			SetState(UnitState.Dead);
			Destroy();
		}

		/// <summary>
		/// Leaves the level: an enemy is put away for the recycler to hand out again, a defender is destroyed.
		/// </summary>
		public override void Destroy()
		{
			RemoveFromQuadTree();
			unitsController.UnregisterUnit(this);
			var enemyUnit = this as EnemyUnit;
			if (enemyUnit == null)
			{
				base.Destroy();
				return;
			}
			SetActive(false);
			unitsController.recycler.EnqueueUnit(enemyUnit);
		}

		public void Activate()
		{
			SetActive(true);
		}

		private void RemoveFromQuadTree()
		{
			if (gridColumn != null)
				quadTree.RemoveItem(this);
		}
		#endregion

		#region Selection and looks
		protected virtual void CheckIfSelected()
		{
			if (!Input.GetMouseButtonDown(0) || tk2dUIManager.Instance.PressedUIItem != null)
				return;
			if (DistanceTo(Libs.MouseController.Instance.worldPosition) <= fightRadius * 2f)
				OnSelect();
		}

		public virtual void OnSelect()
		{
			if (!HUD.UIAboutUnitPanel.IsNull)
				HUD.UIAboutUnitPanel.Instance.Show(this);
		}

		public virtual void OnUnselect()
		{
		}

		public void OnUnTargeted()
		{
			if (healthIndicator != null)
				healthIndicator.SetTargetUnitSpriteActive(false);
		}

		public void SetAlpha(string _animationID, float _alpha)
		{
			_animation.SetAlpha(_animationID + 0, _alpha);
		}

		private void PlayAnimation(UnitState _state)
		{
			if (_animation == null)
				return;
			var animationState = _state == UnitState.Dead ? CurrentAnimationState.Death
				: _state == UnitState.Attack ? CurrentAnimationState.Attack
				: _state == UnitState.Idle || _state == UnitState.WaitingForAttack ? CurrentAnimationState.Idle
				: CurrentAnimationState.Running;
			_animation.PlayOnce(animationState.ToString(), 0);
		}

		/// <summary>
		/// Turns the unit to face right (x above 0) or left (below 0).
		/// </summary>
		private void Rotate(float _x)
		{
			var rotation = _x < 0f ? -1f : 1f;
			if (_x == 0f || rotation == _rotation)
				return;
			_rotation = rotation;
			var scale = localScale;
			scale.x = Mathf.Abs(scale.x) * rotation;
			localScale = scale;
			if (OnRotated != null)
				OnRotated(rotation);
		}
		#endregion
	}
}
