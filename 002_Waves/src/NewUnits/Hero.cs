/*
 * Drives a player-controlled hero: it looks for enemies every 0.5 seconds, returns to its rally
 * point after standing idle away from it, and takes move orders from clicks on the path while
 * selected. The rally point is stored per hero type in HeroesController and is clamped inside the
 * screen margins when written. On spawn the hero registers with the units controller and sets off
 * from the end of the path, heading to a stored rally point if there is one. Death or a silent
 * kill queues a respawn after respawnRate seconds. An idle check every 1.5 seconds sends the hero
 * back to the rally point if it drifts off screen.
 */
using UnityEngine;
using System.Collections.Generic;
using NewUnits;
using Bonuses;
using MoreLinq;
using UI.Heroes;
using WayPointPathNavigation;

namespace NewUnits
{
    public class Hero : DefensiveUnit
    {
        public tk2dUIItem uiItem;

        public float respawnRate = 3f;
        protected bool isSelected;

        /// <summary>
        /// Each read draws a new random radius between the x and y of moveFromEndOfPathRadiusRange,
        /// which are 0.7 and 1.3 by default.
        /// </summary>
        protected virtual float moveFromEndOfPathRadius
        {
            get
            {
                return Random.Range(moveFromEndOfPathRadiusRange.x, moveFromEndOfPathRadiusRange.y);
            }
        }

		/// <summary>
		/// Returns every enemy the units controller holds, not only nearby ones; the distance check
		/// happens in GetClosestEnemyUnit.
		/// </summary>
		protected List<EnemyUnit> unitsInRadius
		{
			get
			{
				return unitsController.enemyUnits;
			}
		}

        /// <summary>
        /// This property and heroesController both reach the controller, one through GetInstance
        /// and the other through the Instance property.
        /// </summary>
        protected HeroesController heroController
        {
            get
            {
                return HeroesController.GetInstance();
            }
        }

        protected Vector2 moveFromEndOfPathRadiusRange = new Vector2(0.7f, 1.3f);

        protected BoxCollider uiItemCollider
        {
            get
            {
                if (this.uiItem == null)
                {
                    return null;
                }
                return this.uiItem.collider as BoxCollider;
            }
        }

        protected HeroesController heroesController
        {
            get
            {
                return HeroesController.Instance;
            }
        }

        protected override void Awake()
        {
            base.Awake();
            Assert.IsAssigned(this.uiItem);
            // Clicking the hero's UI item selects it; after that, UpdateHero waits for a click on
            // the path.
            this.uiItem.OnClick += new System.Action(this.OnSelect);
        }

        protected override void Start()
        {
            base.Start();
            this.OnSpawn();
        }

        public override void Update()
        {
            base.Update();
            this.UpdateHero();
            
            this.UpdateOutOfScreenCheck();
        }

        protected virtual void UpdateHero()
        {
            // The AI runs only on the frame after _enemySearchTimer passes 0.5 seconds, and the
            // count then restarts from zero.
            if (this._enemySearchTimer < 0.5f)
            {
                this._enemySearchTimer += Time.deltaTime;
            }
            else
            {
                this._enemySearchTimer = 0.0f;
                this.UpdateAI();
            }
            if (this.state == UnitState.Idle)
            {
                // An idle hero more than 0.12 units from its rally point walks back after 3
                // seconds of idling in total, and any non-idle state resets that count. The move
                // passes false, so OnStopAttackOnEnemyUnit is not called.
                if (lastClickedPosition != null)
                {
                    if (Vector2.Distance(lastClickedPosition.Value, this.position) > 0.12f)
                    {
                        if (this._stayTimer < 3.0f)
                        {
                            this._stayTimer += Time.deltaTime;
                        }
                        else
                        {
                            this.MoveTo(lastClickedPosition.Value, false);
                            this._stayTimer = 0.0f;
                        }
                    }
                }
            }
            else
            {
                this._stayTimer = 0.0f;
            }
            if (this.isSelected && Input.GetMouseButtonDown(0))
            {
                Vector3 mousePosition = Libs.MouseController.Instance.worldPosition;
                tk2dUIItem pressedItem = tk2dUIManager.Instance.PressedUIItem;
                // A click counts only if no tk2d UI item is pressed, no bonus is active and the
                // point lies on the path. The point is stored (clamped) as the new rally point
                // before the move, and the hero is deselected, so the next order needs a fresh
                // select.
                if (pressedItem == null &&
                    !BonusController.GetInstance().bonusActive && 
                    Path.GetInstance().IsAtPath(mousePosition))
                {
                    lastClickedPosition = (Vector2)mousePosition;
                    this.MoveTo(mousePosition);
                    this.OnUnselect();
                }
            }
        }

        private float _stayTimer = 0f;
        private float _enemySearchTimer = 0f;
        private float _screenCheckTimer = 0f;

        protected virtual void UpdateOutOfScreenCheck()
        {
            // Only idle heroes are checked, at most once per 1.5 seconds; a moving hero leaves its
            // timer where it stands.
            if (this.state != UnitState.Idle)
            {
                return;
            }
            if (_screenCheckTimer < 1.5f)
            {
                _screenCheckTimer += Time.deltaTime;
            }
            else
            {
                _screenCheckTimer = 0f;
                CheckIfIsOutOfScreen();
            }
        }

        /// <summary>
        /// Calls OnNoneEnemyForAttack and returns false when the enemy list is null or empty.
        /// </summary>
        private bool AreThereAnyUnitsForAttack()
        {
            if (this.unitsInRadius == null || this.unitsInRadius.Count < 1)
            {
                this.OnNoneEnemyForAttack();
                return false;
            }
            return true;
        }

        private void UpdateAI()
        {
            // Only the Idle state reacts, by going for the nearest eligible enemy; in any other
            // state the current action is left alone.
            switch (this.state)
            {
                case UnitState.Idle:
                {
                    EnemyUnit closesEnemyUnit = this.GetClosestEnemyUnit(null);
                    if (closesEnemyUnit != null)
                    {
                        this.MoveToEnemy(closesEnemyUnit);
                    }
                }
                    break;
            }
        }

        private EnemyUnit GetClosestEnemyUnit(Unit _ignoredUnit)
        {
            // An enemy qualifies only if it is alive, inside IsInVisibleRadius, fully visible,
            // attackable by defensive units and not already attacked by this hero. MinBy then
            // picks the one closest to the hero's position. UpdateAI passes null, so no unit is
            // excluded.
            List<EnemyUnit> units = this.unitsInRadius.FindAll((EnemyUnit _enemyUnit) => 
                _enemyUnit != null &&
                _enemyUnit != _ignoredUnit &&
                IsInVisibleRadius(_enemyUnit) &&
                _enemyUnit.state != UnitState.Dead && 
                !(_enemyUnit.IsAttackedByDefensiveUnit(this)) && 
                _enemyUnit.visibility == Visibility.VisibleAll && 
                _enemyUnit.attackState != Unit.AttackState.NotAtackableByDefensiveUnit
            );
            if (units == null || units.Count < 1)
            {
                return null;
            }
            return units.MinBy((EnemyUnit _newEnemy) => _newEnemy.DistanceTo(this.position.ToVector2()));              
        }

        public override void OnSpawn()
        {
            base.OnSpawn();
            base.UseDepthSort();
            this.parent = unitsController.unitsParent.transform;
            this.depthSorter.layerRange = -30.0f;
            this.depthSorter.layerStart = 1.0f;
            this.isReadyToFight = true;
            unitsController.RegisterUnit(this);
            this.MoveFromEndOfPath();
        }

        /// <summary>
        /// Left empty, so the base check does nothing for heroes; selection comes from the uiItem
        /// click hooked up in Awake.
        /// </summary>
        protected override void CheckIfSelected()
        {
            
        }

        public override void OnSelect()
        {
            base.OnSelect();
            this.isSelected = true;
        }

        public bool IsMineUIItem(tk2dUIItem item)
        {
            // True only when the item's parent object is this hero's game object; a null item or
            // one without a parent gives false.
            return item != null && item.parent != null && item.parent.gameObject == this.gameObject;
        }

        public override void OnStopAttackOnEnemyUnit()
        {
            base.OnStopAttackOnEnemyUnit();
            // If a target is still set after the base call, it is told this hero has stopped
            // attacking it.
            if (this.attackedUnit != null)
            {
                this.attackedUnit.OnStopAttackOnUnit(this);
            }
        }

        public override void OnUnselect()
        {
            base.OnUnselect();
            this.isSelected = false;
        }

        public override void OnDeath()
        {
            base.OnDeath();
            // The target is notified only when this hero is its sole remaining attacker.
            if (this.attackedUnit != null && this.attackedUnit.attackers.Count == 1 && this.attackedUnit.attackers.Contains(this))
            {
                this.attackedUnit.OnStopAttackOnUnit(this);
            }
            this.OnEnqueueDeath();
        }

        public override void KillSilently()
        {
            base.KillSilently();
            this.OnEnqueueDeath();
        }

        /// <summary>
        /// Both death paths end here and ask the controller for a respawn after respawnRate
        /// seconds.
        /// </summary>
        protected virtual void OnEnqueueDeath()
        {
            this.heroController.EnqueueRespawn(this.respawnRate);
        }

        /// <summary>
        /// Reading returns the point stored for this hero's typeName, or null if there is none.
        /// Writing converts the point to viewport space and clamps both axes to 0.05–0.95 before
        /// storing it; for example, viewport x 1.2 is stored as 0.95. The setter reads value.Value,
        /// so it needs a non-null point.
        /// </summary>
        protected virtual Vector2? lastClickedPosition
        {
            get
            {
                return heroesController.GetLastClickedPosition(typeName);
            }
            set
            {
                Vector2 viewportPosition = Camera.main.WorldToViewportPoint(value.Value);
                viewportPosition.x = Mathf.Clamp(viewportPosition.x, 0.05f, 0.95f);
                viewportPosition.y = Mathf.Clamp(viewportPosition.y, 0.05f, 0.95f);
                Vector2 clampedPosition = Camera.main.ViewportToWorldPoint(viewportPosition);
                heroesController.SetLastClickedPosition(typeName, clampedPosition);
            }
        }

        private void MoveTo(Vector2 _position, bool callOnStopAttackOnEnemyUnit = true)
        {
            // callOnStopAttackOnEnemyUnit decides whether the current target is told the attack
            // ended. Old actions are revoked before the new path is built, and arrival calls
            // OnPlayerSetPosition to return the hero to Idle.
            this.SetState(UnitState.Idle);
            if (callOnStopAttackOnEnemyUnit)
            {
                this.OnStopAttackOnEnemyUnit();
            }
            this.action.SetState(UnitState.MoveToFeet);
            this.action.RevokeActions();
            this.action.GeneratePath(_position, -1f);
            this.action.SetAction(new System.Action(this.OnPlayerSetPosition));
        }

        private void OnPlayerSetPosition()
        {
            this.SetState(UnitState.Idle);
        }

        protected virtual void MoveFromEndOfPath()
        {
            this.action.SetState(UnitState.MoveOnPath);
            // With a stored rally point, the hero builds a path to it; otherwise a point at a
            // random radius is generated and saved, so later reads for this type return that same
            // spot.
            if (lastClickedPosition != null)
            {
                this.action.GeneratePathFromEndOfPathTo(lastClickedPosition.Value);
            }
            else
            {
                lastClickedPosition = this.action.GeneratePathFromEndOfPath(this.moveFromEndOfPathRadius);
            }
        }

        private void CheckIfIsOutOfScreen()
        {
            if (this.uiItemCollider == null)
            {
                return;
            }
            // Tests the hero's position and three points offset by half the UI collider size to
            // the right, upward and up-right. If two or more fall outside the 0–1 viewport, the
            // hero walks to its rally point; for example, a hero at the right edge with both
            // right-hand points off screen counts 2 and moves.
            Vector3[] cornerPoints = new Vector3[4];
            cornerPoints[0] = this.position;
            cornerPoints[1] = this.position + new Vector3(this.uiItemCollider.size.x * 0.5f, 0f, 0f);
            cornerPoints[2] = this.position + new Vector3(0f, this.uiItemCollider.size.y * 0.5f, 0f);
            cornerPoints[3] = this.position + new Vector3(this.uiItemCollider.size.x * 0.5f, this.uiItemCollider.size.y * 0.5f, 0f);
            int offScreenCornerPointsCount = 0;
            foreach (Vector3 cornerPoint in cornerPoints)
            {
                Vector3 viewportPoint = Camera.main.WorldToViewportPoint(cornerPoint);
                if (!(viewportPoint.x >= 0f) || !(viewportPoint.x <= 1f) || !(viewportPoint.y >= 0f) || !(viewportPoint.y <= 1f))
                {
                    offScreenCornerPointsCount++;
                }
            }
            if (offScreenCornerPointsCount >= 2)
            {
                this.MoveTo(this.lastClickedPosition.Value);
            }
        }
    }
}
