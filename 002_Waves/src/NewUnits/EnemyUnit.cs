/*
 * Enemy unit that walks a shared waypoint path, reacts to defensive units that register as
 * attackers, and fights back. The attacker list lives on action. OnAttack picks the closest
 * attacker each hit through FindBestAttacker. Registration, switching and stopping go through
 * OnRegisteredForAttack, OnChangedUnitForAttack and OnStopAttackOnUnit, which also decide when to
 * resume the path. Reaching the path end costs the player lives once per life. Death grants
 * oxygen, and Reset restores initial stats and visuals so an instance can be used again after
 * OnSpawn.
 */
using System;
using System.Collections.Generic;
using Cholesterol = Levels.Level8.Particles.Cholesterol;
using System.Linq;
using Levels.Level8.Particles;
using Bonuses;
using UnityEngine;

namespace NewUnits
{
    using Buildings;
    using System.Collections.Generic;

    public class EnemyUnit : Unit
    {
        #region Public fields
        public tk2dSprite healedRadius;
        public ParticleSystem healingParticleSystem;
        /// <summary>
        /// Player lives removed when this unit reaches the end of its path.
        /// </summary>
        public int livesAttack = 1;
        public ElectricShockEffect electricShock;
        /// <summary>
        /// Multiplier applied to every teleport range; 0 or below blocks teleporting entirely.
        /// </summary>
        public float teleportWeight = 1f;
        public tk2dSprite shieldSprite;
        /// <summary>
        /// Scales all damage passed to Hit; for example, 0.5 turns a 10-damage hit into 5.
        /// </summary>
        [HideInInspector]
        public float hitScale = 1;

        /// <summary>
        /// Both sets are cleared in Reset.
        /// </summary>
        public HashSet<Levels.Level8.Particles.Cholesterol> cholesterolsInRadius = new HashSet<Levels.Level8.Particles.Cholesterol>();
        public HashSet<Levels.Level8.Particles.Pneumococcus> pneumococcusesInRadius = new HashSet<Levels.Level8.Particles.Pneumococcus>();
        #endregion

        #region Unit properties
        // Оксиген за убийство
        public float oxygenAddition { get; set; }
        /// <summary>
        /// Static, so one upgrade value applies to every enemy. OnDeath multiplies it directly, so
        /// 0.2 with oxygenAddition 10 grants 12.
        /// </summary>
        public static float oxygenAdditionUpgradePercents { get; set; }
        /// <summary>
        /// Reads straight through to action's list; all attacker bookkeeping goes through action.
        /// </summary>
        public List<Unit> attackers { get { return action.attackers; } }
        /// <summary>
        /// Resolved on every access rather than cached.
        /// </summary>
        protected CriticalAttackBubblesController CABubbles { get { return MonoSingleton<CriticalAttackBubblesController>.GetInstance(); } }
        protected BuildingsController buildingsController { get { return MonoSingleton<BuildingsController>.Instance; } }

        public Levels.Level9.SpeedingTurnstile speedingTurnstile { get; set; }
        public Unit lastAttackerUnit;
        private Unit _attackerUnit;
        /// <summary>
        /// Null when no health indicator exists.
        /// </summary>
        public tk2dSprite targetUnit
        {
            get
            {
                if (healthIndicator == null)
                    return null;
                else
                    return healthIndicator.targetUnitSprite;
            }
        }
        /// <summary>
        /// Each assignment saves the previous attacker into lastAttackerUnit.
        /// </summary>
        protected Unit attackerUnit
        {
            get
            {
                return _attackerUnit;
            }
            set
            {
                lastAttackerUnit = _attackerUnit;
                _attackerUnit = value;
            }
        }
        #endregion
        #region Protected & private fields

        /// <summary>
        /// Filled and emptied by FindNearbyUnits, which passes these lists by ref; cleared in
        /// Reset.
        /// </summary>
        protected List<EnemyUnit> allyUnitsInRadius = new List<EnemyUnit>();
        protected List<DefensiveUnit> enemyUnitsInRadius = new List<DefensiveUnit>();

        
        protected Buildings.ShootingBuildings.Projectile projectile;
        /// <summary>
        /// Taken once when the component is created and used by OnUnitAtEndOfPath.
        /// </summary>
        private Player _player = Singleton<Player>.GetInstance();

        /// <summary>
        /// Ensures player lives are taken only once per life; cleared in Reset.
        /// </summary>
        private bool _livesDecreased = false;
        /// <summary>
        /// Throttles UpdateDeadAttackers to about every 0.2 seconds while waiting for attack.
        /// </summary>
        private float _deadAttackersTimer;
        #endregion

        #region MonoBehaviour functions
        protected override void Awake()
        {
            // Visual setup and the speed and teleport helpers are created before base.Awake runs.
            SetLayer((int)CameraLayers.enemyUnits);
            SetHealingRadiusActive(false);
            SetShieldActive(false);
            UseDepthSort();
            SetupSlowDown();
            SetupTeleport();
            base.Awake();
        }

        protected override void Start()
        {
            base.Start();
            PrewarmElectricShock();
        }

        public override void Update()
        {
            base.Update();
            // Teleport logic is advanced after the base update, when a teleport helper exists.
            UpdateTeleport();
        }

        public override void UseDepthSort()
        {
            base.UseDepthSort();
        }

        protected override void SetupHealthIndicator()
        {
            base.SetupHealthIndicator();
            // Fixed depth offset applied after the base creates the health indicator.
            healthIndicator.depth = -0.05f;
        }
        #endregion

        #region Speed Manipulator setup
        public void SetupTeleport()
        {
            teleport = new Teleport(this);
        }

        public void SetupSlowDown()
        {
            speedManipulator = new SpeedManipulator(this);
        }

        private void UpdateTeleport()
        {
            if (teleport == null)
                return;

            teleport.Update();
        }

        protected override void OnTeleported()
        {
            // The attacker may not be a DefensiveUnit; the cast is then null, which
            // OnStopAttackOnUnit and the following check both handle.
            var _defensiveUnit = attackerUnit as DefensiveUnit;
            OnStopAttackOnUnit(_defensiveUnit);

            if (_defensiveUnit != null)
                _defensiveUnit.OnStopAttackOnEnemyUnit();
        }

        public override void Teleport(float _range, Action _onSuccess)
        {
            // Example: range 4 with teleportWeight 0.5 teleports 2. A weight of 0 gives range 0,
            // which returns without teleporting and without calling _onSuccess.
            _range *= teleportWeight;

            if (_range <= 0)
                return;

            base.Teleport(_range, _onSuccess);
        }

        #endregion

        #region Unit Logic
        #region States methods
        protected override void OnMoveToEnemyState()
        {
            OnMoveOnPathState();
        }

        protected override void OnAttackState()
        {
            // A missing, dead or unseen attacker sends the unit back to its path via
            // OnNoneEnemyForAttack.
            if (attackerUnit == null || attackerUnit.state == UnitState.Dead || !IsInVisibleRadius(attackerUnit))
            {
                OnNoneEnemyForAttack();
            }
            else
            {
                LookAt(attackerUnit);
            }
        }
        #endregion

        #region GeneratePath method
        public override void GeneratePath()
        {
            // Caching is switched on only around this FindPath call and switched off again
            // afterward. A failed lookup only logs, leaving pathContainer null, which makes
            // SetOnStart return early.
            path = Singleton<WayPointPathNavigation.Path>.GetInstance();
            if (path == null)
            {
                Debug.Log("Error, unable to get path " + pathIndex + " for unit " + name);
                return;
            }
            path.useCache = true;
            pathContainer = path.FindPath(pathIndex, true);
            path.useCache = false;
            if (pathContainer == null)
            {
                Debug.Log("Error, unable generate path to end of level!");
                return;
            }
        }
        #endregion

        #region Spawn on Start logic
        public virtual void SetOnStart()
        {
            if (pathContainer == null)
                return;

            SetPosition(pathContainer.firstNode);
            nodeIndex = 0;

            // Widens the node switch radius fourfold for 0.3 seconds after spawning, then scales
            // it back; for example, 0.5 becomes 2 and then 0.5 again.
            nodeSwitchRadius *= 4;
            Timer.DelayAsync(0.3f, () =>
            {
                nodeSwitchRadius *= 1 / 4f;
            });
        }
        #endregion

        #region Start moving on path logic
        /// <summary>
        /// Resumes the path only when alive and no attackers remain; ForceContinueOnPath below
        /// skips the attacker check.
        /// </summary>
        public virtual void ContinueOnPath()
        {
            if (state == UnitState.Dead || attackers.Count > 0)
                return;

            SetState(UnitState.MoveOnPath);
        }

        public virtual void ForceContinueOnPath()
        {
            if (state == UnitState.Dead)
                return;

            SetState(UnitState.MoveOnPath);
        }
        #endregion

        #region OnStay region
        public override void OnStay()
        {
            base.OnStay();
            // While waiting for an attacker to arrive, attackers are checked periodically.
            if (state == UnitState.WaitingForAttack)
            {
                OnWaitingForAttack();
            }
        }
        #endregion

        #region OnSpawn region
        public override void OnSpawn()
        {
            // Order matters: the shock effect is hidden and the unit is placed on the first node
            // before movement starts.
            base.OnSpawn();
            HideElectricShock();
            SetOnStart();
            ForceSetState(UnitState.MoveOnPath);
        }
        #endregion
        #endregion
        #region On get to end of path logic
        /// <summary>
        /// Микроб убегает за цель
        /// </summary>
        protected override void OnUnitAtEndOfPath()
        {
            // The flag prevents a second life loss if this is reached again before Reset.
            if (!_livesDecreased)
            {
                _player.lives -= livesAttack;
                sound.Play("SND_Life_Lost");
                _livesDecreased = true;
            }

            // Removed without the normal death, so OnDeath's oxygen reward is not granted for
            // escaping.
            KillSilently();
        }

        #endregion

        #region Nearby units logic
        protected virtual void FindNearbyAllyUnits()
        {
            if (unitsController == null || unitsController.enemyUnits == null)
                return;

            FindNearbyUnits<EnemyUnit>(unitsController.enemyUnits
                                       , OnAllyInRadius
                                       , OnAllyOutRadius
                                       , ref allyUnitsInRadius
                                       , visibilityRadius);
        }

        protected virtual void FindNearbyEnemyUnits()
        {
            if (unitsController == null || unitsController.defensiveUnits == null)
                return;

            FindNearbyUnits<DefensiveUnit>(unitsController.defensiveUnits
                                           , OnEnemyInRadius
                                           , OnEnemyOutRadius
                                           , ref enemyUnitsInRadius
                                           , visibilityRadius);
        }

        /// <summary>
        /// Walks the candidate list from the end and updates unitsInRadius through the ref
        /// parameter, firing enter and exit callbacks on changes.
        /// </summary>
        protected virtual void FindNearbyUnits<T>(List<T> unitsArray
                                                  , Action<T> _OnUnitInRadius
                                                  , Action<T> _OnUnitOutRadius
                                                  , ref List<T> unitsInRadius
                                                  , float thisRadius) where T : Unit
        {
            if (unitsArray == null || unitsInRadius == null)
                return;

            for (int i = unitsArray.Count - 1; i >= 0; i--)
            {
                CheckIfUnitIsInRadius(unitsArray[i], _OnUnitInRadius, _OnUnitOutRadius, ref unitsInRadius, thisRadius);
            }
        }

        protected virtual bool CheckIfUnitIsInRadius<T>(T unit, Action<T> _OnUnitInRadius, Action<T> _OnUnitOutRadius
                                                  , ref List<T> unitsInRadius, float thisRadius) where T : Unit
        {
            if (unit == null || unit == this)
                return false;

            // Dead units count as out of range and are dropped from the list; the other unit's own
            // radius is treated as nearly zero.
            var isInRadius = (unit.state != UnitState.Dead) && IsInRadius(unit, 0.00001f, thisRadius);

            if (isInRadius)
            {
                // The enter callback fires before the unit is added, and only when it was not
                // already listed.
                if (!unitsInRadius.Contains(unit))
                {
                    if (_OnUnitInRadius != null)
                    {
                        _OnUnitInRadius(unit);
                    }
                    unitsInRadius.Add(unit);
                }
            }
            else
            {
                // Remove returns false for units that were not listed, so the exit callback fires
                // only once per departure.
                if (unitsInRadius.Remove(unit) && _OnUnitOutRadius != null)
                {
                    _OnUnitOutRadius(unit);
                }
            }

            return isInRadius;
        }
        #endregion

        #region OnAllyInRadius region
        /// <summary>
        /// Empty hooks for subclasses, called by FindNearbyUnits.
        /// </summary>
        protected virtual void OnAllyInRadius(EnemyUnit _allyUnit)
        {
            
        }

        protected virtual void OnAllyOutRadius(EnemyUnit _allyUnit)
        {
            
        }
        #endregion

        #region OnEnemyInRadius region
        protected virtual void OnEnemyInRadius(DefensiveUnit _enemyUnit)
        {
            
        }

        protected virtual void OnEnemyOutRadius(DefensiveUnit _enemyUnit)
        {
            
        }
        #endregion

        #region OnRegisteredForAttack region
        /// <summary>
        /// Dead units ignore registration. An enemy already waiting or fighting keeps its state but
        /// still gains the attacker.
        /// </summary>
        public virtual void OnRegisteredForAttack(DefensiveUnit _defensiveUnit)
        {
            if (state == UnitState.Dead)
                return;

            if (state != UnitState.WaitingForAttack && state != UnitState.Attack)
            {
                action.SetState(UnitState.RegisteredForAttack);
            }
            action.AddAttacker(_defensiveUnit);
        }
        #endregion

        #region OnWaitingForAttack region
        /// <summary>
        /// Adds frame time until 0.2 s is reached, then prunes dead attackers and resets the timer.
        /// </summary>
        public virtual void OnWaitingForAttack()
        {
            if (_deadAttackersTimer < 0.2f)
            {
                _deadAttackersTimer += Time.deltaTime;
            }
            else
            {
                UpdateDeadAttackers();
                _deadAttackersTimer = 0;
            }
        }
        #endregion

        #region OnStartAttack region
        public override void OnStartAttack(Unit _enemyUnit)
        {
            if (state == UnitState.Dead)
                return;

            SetState(UnitState.Attack);
        }

        /// <summary>
        /// With no attackers the unit resumes its path. Otherwise it retargets to the closest
        /// attacker before every hit.
        /// </summary>
        protected override void OnAttack()
        {
            if (attackers.Count < 1)
            {
                OnNoneEnemyForAttack();
                return;
            }

            FindBestAttacker();
            
            if (attackerUnit == null)
            {
                OnNoneEnemyForAttack();
                return;
            }

            attackerUnit.HitWithDefense(attack, this);
            if (attackerUnit.lives <= 0)
            {
                // A killed attacker is reported so it can be removed from the attacker list.
                OnDefensiveUnitDied(attackerUnit);
            }
        } 

        /// <summary>
        /// Find defensive unit with highest priority by distance
        /// </summary>
        void FindBestAttacker()
        {
            // With no attackers the target is cleared. Otherwise the nearest non-null entry wins,
            // and when all entries are null the previous attackerUnit stays.
            if (attackers == null || attackers.Count < 1)
            {
                attackerUnit = null;
                return;
            }

            var _closestDistance = float.PositiveInfinity;
            foreach (var _unit in attackers)
            {
                if (_unit == null)
                    continue;

                var _distance = Vector2.Distance(_unit.position, position);
                if (_distance < _closestDistance)
                {
                    attackerUnit = _unit;
                    _closestDistance = _distance;
                }
            }
        }

        protected virtual void OnDefensiveUnitDied(Unit _defensiveUnit)
        {
            // The attacker count is read before the dead unit is removed from the list.
            if (state != UnitState.Dead && attackers.Count < 1)
            {
                action.SetState(UnitState.MoveOnPath);
            }
            action.RemoveAttacker(_defensiveUnit);
        }
        #endregion

        #region OnNoneEnemyForAttack region
        public override void OnNoneEnemyForAttack()
        {
            // Having no enemy simply resumes the path, subject to ContinueOnPath's checks.
            ContinueOnPath();
        }
        #endregion

        #region OnChangedUnitForAttack region
        /// <summary>
        /// Used for defensive units
        /// </summary>
        public virtual void OnChangedUnitForAttack(DefensiveUnit _defensiveUnit)
        {
            // Recomputes the target, switches the action back to MoveOnPath if no attackers
            // remain, then removes the leaving defensive unit.
            FindBestAttacker();
            if (state != UnitState.Dead && attackers.Count < 1)
            {
                action.SetState(UnitState.MoveOnPath);
            }
            action.RemoveAttacker(_defensiveUnit);
        }
        #endregion

        #region OnStopAttackOnUnit region
        public virtual void OnStopAttackOnUnit(DefensiveUnit _defensiveUnit)
        {
            // Unlike OnChangedUnitForAttack, this switches the action back to MoveOnPath
            // regardless of how many attackers remain; a null unit only skips the removal.
            FindBestAttacker();
            action.SetState(UnitState.MoveOnPath);
            if (_defensiveUnit != null)
            {
                action.RemoveAttacker(_defensiveUnit);
            }
        }
        #endregion

        #region OnDeath region
        public override void OnDeath()
        {
            base.OnDeath();
            // The current attacker is told about the death, then the player receives the oxygen
            // reward including the shared upgrade share.
            if (attackerUnit != null)
                attackerUnit.OnEnemyUnitDied(this);
            Singleton<Player>.GetInstance().AddOxygen(oxygenAddition + (oxygenAddition * oxygenAdditionUpgradePercents));

            // Clears the buildings' target if it was this unit.
            if (buildingsController != null && buildingsController.targetedUnit == this)
                buildingsController.TargetEnemy(null);
        }
        #endregion

        #region SetWaitingForAttack region
        public virtual void SetWaitingForAttack()
        {
            // Never downgrades a unit that is already fighting or waiting.
            if (state == UnitState.Attack || state == UnitState.WaitingForAttack)
                return;
            SetState(UnitState.WaitingForAttack);
        }
        #endregion

        #region IsAttackedByDefensiveUnit region
        /// <summary>
        /// Reference comparison over the attacker list; null input or a null list gives false.
        /// </summary>
        public bool IsAttackedByDefensiveUnit(DefensiveUnit _defensiveUnit)
        {
            if (_defensiveUnit == null || attackers == null)
                return false;

            for (int i = 0; i < attackers.Count; i++)
            {
                if (attackers[i] == _defensiveUnit)
                    return true;
            }
            return false;
        }
        #endregion

        #region PrivateMethods region
        #region UpdateDeadAttackers region
        private void UpdateDeadAttackers()
        {
            // Dead attackers are pruned first, so ContinueOnPath sees the updated count.
            action.CheckDeadAttackers();
            ContinueOnPath();
        }
        #endregion
        #endregion

        #region Electric Shock logic
        void HideElectricShock()
        {
            if (electricShock != null)
            {
                electricShock.ForceHide();
            }
        }

        void PrewarmElectricShock()
        {
            if (electricShock != null)
            {
                electricShock.Prewarm();
            }
        }

        /// <summary>
        /// The visual is optional; the damage is applied through OnHitByElectricShock even without
        /// an effect object.
        /// </summary>
        public virtual void HitByElectricShock(float _duration, float _damage, Bonus _shock)
        {
            if (electricShock != null)
            {
                electricShock.Show(_duration);
            }
            OnHitByElectricShock(_damage, _shock);
        }

        protected virtual void OnHitByElectricShock(float _damage, Bonus _shock)
        {
            HitByBonus(_damage, _shock);
        }
        #endregion

        #region Critical hit logic
        public void OnCriticalHit()
        {
            // The bubble duration scales with Time.timeScale. The bubble is parented to this unit,
            // placed at z -3 and rotated by the unit's horizontal direction.
            var _bubble = CABubbles.ShowBubble(0.1f * Time.timeScale);

            if (_bubble != null)
            {
                _bubble.parent = gameObject.transform;
                _bubble.localPosition = new Vector3(0, 0, -3);
                _bubble.Rotate(direction.x);
            }
        }
        #endregion

        #region Hit override region
        public override void Hit(float _damage)
        {
            // Every damage path through Hit is scaled by hitScale first.
            base.Hit(_damage * hitScale);
        }
        #endregion

        #region SHelterState logic
        public void SetHealingRadiusActive(bool _active)
        {
            if (healedRadius == null)
                return;

            // The tint is applied only when activating; deactivating just hides the sprite.
            if (_active)
            {
                healedRadius.color = new Color(1f, 0.62f, 0.15f, 1f);
            }

            healedRadius.SetActive(_active);
        }

        /// <summary>
        /// At full lives nothing happens and no particles play. Example: lives 8, max 10, amount 5
        /// ends at 10.
        /// </summary>
        public void Heal(float healAmount)
        {
            if (lives >= maxLives)
                return;

            lives += (healAmount);
            if (lives > maxLives)
                lives = maxLives;

            if (healingParticleSystem != null)
            {
                healingParticleSystem.Play();
            }
        }
        #endregion

        #region OnSpeededBySpeedingTurnstile logic
        public virtual void OnSpeededBySpeedingTurnstile(Levels.Level9.SpeedingTurnstile _speedingTurnstile)
        {
        }
        #endregion

        public virtual void SetShieldActive(bool _active)
        {
            if (shieldSprite == null)
                return;

            shieldSprite.SetActive(_active);
        }

        #region SetState method
        public override void SetState(UnitState _state)
        {
            base.SetState(_state);
        }
        #endregion

        #region Reset method
        /// <summary>
        /// Restores initial stats and full visibility, resets visuals, selection and targeting,
        /// reactivates the unit, clears the end-of-path flag and the proximity sets, and forgets
        /// the last attacker.
        /// </summary>
        public virtual void Reset()
        {
            lives = initLives;
            speed = initSpeed;
            attack = initAttack;
            visibility = Visibility.VisibleAll;

            SetAlpha(CurrentAnimationState.Death.ToString(), 1.0f);
            SetHealthIndicatorHidden(false);
            SetHealingRadiusActive(false);
            SetShieldActive(false);

            OnUnselect();
            OnUnTargeted();

            Activate();

            _livesDecreased = false;

            cholesterolsInRadius.Clear();
            pneumococcusesInRadius.Clear();
            allyUnitsInRadius.Clear();
            enemyUnitsInRadius.Clear();

            lastAttackerUnit = null;
        }
        #endregion
        
    }
}
