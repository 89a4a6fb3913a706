/*
 * Player-side fighting unit that chases and fights one EnemyUnit at a time. MoveToEnemy registers
 * it with an enemy and starts a path toward it. While the unit is in the MoveToEnemy state,
 * IsEnemyCloseToMoveTowards decides when to put the enemy into waiting and queue AttackEnemy,
 * which switches both units to Attack. OnAttackState drops back to Idle if the target dies, leaves
 * sight or, when the unit is tied to a building, leaves that building's radius. The target is kept
 * in step with EnemyUnit through OnRegisteredForAttack, OnChangedUnitForAttack and
 * OnStopAttackOnUnit. None of the fight steps run until isReadyToFight is true.
 */
using UnityEngine;
using System;
using NewUnits;
using System.Linq;
using Bonuses;

namespace NewUnits
{
    using Buildings;

    public class DefensiveUnit : Unit
    {
        #region Public fields
        /// <summary>
        /// Lives restored per heal tick in Heal; a tick happens roughly every 0.1 seconds.
        /// </summary>
        public float healingSpeed = 0.3f;
        /// <summary>
        /// Gate for MoveToEnemy, Attack, OnSetEnemyWaitingForAttack and OnChangedUnitForAttack;
        /// while false those do nothing.
        /// </summary>
        public bool isReadyToFight = false;
        #endregion

        #region Unit properties
        private EnemyUnit _attackedUnit;
        public EnemyUnit lastAttackedUnit { get; set; }
        /// <summary>
        /// Each assignment first moves the current target into lastAttackedUnit, so the previous
        /// target stays reachable after a switch.
        /// </summary>
        public EnemyUnit attackedUnit 
        { 
            get 
            { 
                return _attackedUnit; 
            } 
            set 
            { 
                lastAttackedUnit = _attackedUnit; 
                _attackedUnit = value; 
            } 
        }
        /// <summary>
        /// Optional owning building; when set, OnAttackState only keeps fighting enemies whose
        /// fight sphere lies inside its radius.
        /// </summary>
        public Building building { get; set; }
        /// <summary>
        /// True when there is no target, or when the distance exceeds the mean of both visibility
        /// radii; for example, radii 2 and 4 give a threshold of 3.
        /// </summary>
        public bool isEnemyUnitOutHalfOfVisibilityRadius 
        { 
            get 
            {
                if (attackedUnit == null) 
                { 
                    return true; 
                }

                return Vector2.Distance(attackedUnit.position.ToVector2(), position.ToVector2()) > (visibilityRadius + attackedUnit.visibilityRadius) / 2; 
            }
        }
        #endregion

        #region Private fileds
        private float _healingTimer = 0;
        /// <summary>
        /// Makes the "enemy already waiting or attacking" branch of IsEnemyCloseToMoveTowards fire
        /// once per MoveToEnemy call, which clears it.
        /// </summary>
        protected bool haveBeenAtEnemyPosition = false;
        #endregion

        #region MonoBehaviour functions
        protected override void Awake()
        {
            // The layer is set before base.Awake so that base setup runs with the defensive layer
            // already applied.
            SetLayer((int)CameraLayers.defensiveUnits);
            base.Awake();
        }
        #endregion

        #region Unit Logic
        #region States methods
        protected override void OnMoveToEnemyState()
        {
            if (!isReadyToFight)
                return;

            // Keeps walking the path generated toward the enemy, then checks whether it is close
            // enough to start the fight.
            OnMoveOnPathState();
            IsEnemyCloseToMoveTowards();
        }

        protected override void OnAttackState()
        {
            if (!isReadyToFight)
                return;

            // Checks run in order: a missing, dead or unseen target ends the attack first, and
            // only then is the building range tested.
            if (attackedUnit == null || attackedUnit.state == UnitState.Dead || !IsInVisibleRadius(attackedUnit))
            {
                OnNoneEnemyForAttack();
            }
            else if (building != null && !building.IsSphereInBuildingRadius(attackedUnit.position, attackedUnit.fightRadius))
            {
                OnEnemyOutOfBuildingRadius();
            }
            else
            {
                LookAt(attackedUnit);
            }
        }
        #endregion

        #region GeneratePath method
        /// <summary>
        /// Left empty; this unit's paths come from action.GeneratePathToEnemy in MoveToEnemy and
        /// OnSetEnemyWaitingForAttack.
        /// </summary>
        public override void GeneratePath()
        {
            
        }
        #endregion

        #region MoveToEnemy region
        /// <summary>
        /// A null enemy sends the unit to Idle. Otherwise it releases the old target, registers
        /// with the new one, then sets the action's state, path and pending actions before its own
        /// state.
        /// </summary>
        public virtual void MoveToEnemy(EnemyUnit _enemyUnit)
        {
            if (_enemyUnit == null)
            {
                OnNoneEnemyForAttack();
                return;
            }

            haveBeenAtEnemyPosition = false;
            if (attackedUnit != null)
            {
                // Lets the old target drop this unit from its attacker list before the new target
                // is assigned.
                attackedUnit.OnChangedUnitForAttack(this);
            }
            attackedUnit = _enemyUnit;
            _enemyUnit.OnRegisteredForAttack(this);
            action.SetState(UnitState.MoveToEnemy);
            action.GeneratePathToEnemy(_enemyUnit);
            action.RevokeActions();
            SetState(UnitState.MoveToEnemy);
        }
        protected virtual void IsEnemyCloseToMoveTowards()
        {
            if (attackedUnit == null)
                return;

            // If the enemy is already waiting or fighting, the attack is queued once per approach.
            // A merely registered enemy queues it only while both units are within 70% of their
            // visibility radii.
            if ((attackedUnit.state == UnitState.WaitingForAttack
                || attackedUnit.state == UnitState.Attack) && !haveBeenAtEnemyPosition)
            {
                haveBeenAtEnemyPosition = true;
                OnSetEnemyWaitingForAttack(attackedUnit);
            }
            else if (attackedUnit.state == UnitState.RegisteredForAttack
                && IsInRadius(attackedUnit, attackedUnit.visibilityRadius * 0.7f, visibilityRadius * 0.7f))
            {
                OnSetEnemyWaitingForAttack(attackedUnit);
            }
        }
        #endregion

        #region AttackEnemy region
        public virtual void AttackEnemy(EnemyUnit _enemyUnit)
        {
            // The range check uses 1.25 times the enemy's fight radius together with this unit's
            // visibility radius. Out of range or null sends the unit to Idle instead of fighting.
            if (_enemyUnit == null
                || !IsInRadius(_enemyUnit, _enemyUnit.fightRadius * 1.25f, this.visibilityRadius))
            {
                OnNoneEnemyForAttack();
                return;
            }

            // The enemy is switched to Attack before this unit.
            _enemyUnit.OnStartAttack(this);
            OnStartAttack(_enemyUnit);
        }
        #endregion

        #region Heal region
        /// <summary>
        /// Called from OnStay. Returns early at full lives. The timer adds frame time until it
        /// reaches 0.1 s, and the next call heals instead of adding time. Example: lives 9.9, max
        /// 10, healingSpeed 0.3 caps at 10 rather than 10.2.
        /// </summary>
        protected virtual void Heal()
        {
            if (lives >= maxLives)
                return;

            if (_healingTimer < 0.1f)
            {
                _healingTimer += Time.deltaTime;
            }
            else
            {
                if (lives < maxLives)
                {
                    if (lives + healingSpeed > maxLives)
                    {
                        lives = maxLives;
                    }
                    else
                    {
                        lives += healingSpeed;
                    }
                }
                _healingTimer = 0;
            }
        }

        #endregion

        #region OnSetEnemyWaitingForAttack region
        protected virtual void OnSetEnemyWaitingForAttack(EnemyUnit _enemyUnit)
        {
            if (!isReadyToFight)
                return;

            // Freezes the enemy in waiting, paths toward it, and hands the action a callback that
            // runs AttackEnemy on the same enemy.
            attackedUnit.SetWaitingForAttack();
            action.SetState(UnitState.MoveToEnemy);
            action.GeneratePathToEnemy(_enemyUnit);
            action.SetAction(() =>
            {
                AttackEnemy(_enemyUnit);
            });
        }
        #endregion

        #region OnStartAttack region
        public override void OnStartAttack(Unit _enemyUnit)
        {
            SetState(UnitState.Attack);
        }

        protected override void OnAttack()
        {
            // Damage goes through the enemy's defense. A target at zero or fewer lives ends the
            // attack by going Idle.
            attackedUnit.HitWithDefense(attack, this);
            if (attackedUnit.lives <= 0)
            {
                OnNoneEnemyForAttack();
            }
        }
        #endregion

        #region OnChangedUnitForAttack region
        /// <summary>
        /// Ignored while not ready or dead. Otherwise it releases the current target and retargets
        /// through MoveToEnemy.
        /// </summary>
        public virtual void OnChangedUnitForAttack(EnemyUnit _enemyUnit)
        {
            if (!isReadyToFight)
                return;

            if (state == UnitState.Dead)
                return;

            if (attackedUnit != null)
            {
                attackedUnit.OnChangedUnitForAttack(this);
            }
            MoveToEnemy(_enemyUnit);
        }
        #endregion

        #region OnEnemyOutOfBuildingRadius region
        /// <summary>
        /// Hook for subclasses; by default losing the enemy from the building range is treated like
        /// having no enemy.
        /// </summary>
        protected virtual void OnEnemyOutOfBuildingRadius()
        {
            OnNoneEnemyForAttack();
        }
        #endregion

        #region OnStopAttackOnEnemyUnit region
        /// <summary>
        /// Empty hook; EnemyUnit.OnTeleported calls it after a teleport breaks off the fight.
        /// </summary>
        public virtual void OnStopAttackOnEnemyUnit()
        {
            
        }
        #endregion

        #region OnNoneEnemyForAttack region
        public override void OnNoneEnemyForAttack()
        {
            SetState(UnitState.Idle);
        }
        #endregion

        #region OnSell region
        /// <summary>
        /// The unit is killed first, then its target is told that this attacker stopped.
        /// </summary>
        public virtual void OnSell()
        {
            Kill();
            if (attackedUnit != null)
            {
                attackedUnit.OnStopAttackOnUnit(this);
            }
        }
        #endregion

        #region OnStay region
        public override void OnStay()
        {
            base.OnStay();
            // Healing runs only through OnStay, after the base behaviour.
            Heal();
        }
        #endregion

        #region OnDeath region
        public override void OnDeath()
        {
            base.OnDeath();
            // The target is released only when its attacker list is already empty.
            if (attackedUnit != null && attackedUnit.attackers.Count < 1)
                attackedUnit.OnStopAttackOnUnit(this);
        }
        #endregion

        #region SetState method
        public override void SetState(UnitState _state)
        {
            base.SetState(_state);
        }
        #endregion
        #endregion
    }
}
