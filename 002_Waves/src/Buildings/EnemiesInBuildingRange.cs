/*
 * Tracks which units of one layer overlap a building's elliptical range. Setup gives the building,
 * SelectQuadrant then fetches the quadtree grid columns around it and subscribes to quadtree
 * removals, and AddTriggerLayer sets which unit layer counts. Each Update first prunes null and
 * dead units, then tests every unit in those columns against the building's radius. A unit raises
 * OnEnemyInBuildingRadius when it joins the set and OnEnemyLeftBuildingRadius when it leaves or is
 * removed from the grid. Destroy unsubscribes and drops both collections, ending the object's use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NewUnits;
using Spartial;


namespace Buildings {

	// A helper class for building.
	public class EnemiesInBuildingRange : MonoBehaviourAG {
        private Building parentBuilding = null;
        private float _updateTimer = 0f;

		#region Delegates
		public System.Action<Unit> OnEnemyInBuildingRadius;
		public System.Action<Unit> OnEnemyLeftBuildingRadius;
		#endregion

		#region Variables
		public List<Unit> unitsInRadius = new List<Unit>(256);
		/// <summary>
		/// Mirrors unitsInRadius for fast membership checks; Add and Remove returning true is what
		/// limits each enter and leave callback to one per change.
		/// </summary>
		private HashSet <Unit> _cachedUnitsInRadius = new HashSet<Unit>();
		protected EllipseCollisionTest ellipseCollision = EllipseCollisionTestSingleton.GetInstance().collision;
		#endregion
		#region Properties
		public int layer { get; private set; }
        protected UnitsController unitsController { get { return MonoSingleton<UnitsController>.GetInstance(); } }
        protected QuadTree quadTree { get { return MonoSingleton<QuadTree>.GetInstance(); } }
        public List<GridColumn> gridColumn { get; set; }
		#endregion

		public virtual void Update()
		{
			if (this.parentBuilding == null || this.gridColumn == null ) return;

			// Null or dead units are dropped here without raising OnEnemyLeftBuildingRadius.
			unitsInRadius.RemoveAll(_unitToRemove => _unitToRemove == null || _unitToRemove.state == UnitState.Dead);
			_cachedUnitsInRadius.RemoveWhere(_unitToRemove => _unitToRemove == null || _unitToRemove.state == UnitState.Dead);

			var radius = parentBuilding.radius;
            var pos = (Vector2)parentBuilding.position;
			int count = this.gridColumn.Count;

            for (int i = 0; i < count; i++) {
                var column = this.gridColumn[i];
				if (column != null && column.items != null && column.items.Count > 0 ) {
					foreach (var unit in column.items) {
						this.CheckUnitIfIsInElipse (unit, pos, radius);
					}
				}        
            }
		}
        public void OnDrawGizmos()
        {
			if( this.gridColumn == null ) return;

			foreach (var column in this.gridColumn) {
				if (column != null) {
					var bounds = column.bounds;
					Gizmos.DrawWireCube ( bounds.center, column.bounds.size );
				}	
			}
        }
        private void OnUnitRemovedFromGrid(Unit unit)
		{
			this.RemoveUnitFromGrid (unit);
		}

		private void RemoveUnitFromGrid(Unit unit)
		{
			// Remove returns true only for units currently inside, so the leave callback fires
			// once and never for units that were out of range all along.
			if (_cachedUnitsInRadius.Remove (unit)) {
				unitsInRadius.Remove (unit);
				if( OnEnemyLeftBuildingRadius != null ) OnEnemyLeftBuildingRadius (unit);
			}
		}
		private void CheckUnitIfIsInElipse(Unit unit, Vector2 position, Vector2 radius)
		{
        	// Until AddTriggerLayer runs, layer is 0, so only layer-0 units are tested.
        	if (unit == null || unit.state == UnitState.Dead || this.layer != unit.layer ) return;

			var hasCollide = ellipseCollision.CollideWithSphere(position, radius, unit.position, unit.triggerRadius );

			if (hasCollide) {
				if (_cachedUnitsInRadius.Add (unit)) {
					if( OnEnemyInBuildingRadius != null ) OnEnemyInBuildingRadius (unit);
					unitsInRadius.Add (unit);
				}
			} else {
				this.RemoveUnitFromGrid (unit);
			}
		}

		public void Setup(Building parentBuilding)
		{
			this.parentBuilding = parentBuilding;
		}
		public void SelectQuadrant()
		{
			if( this.parentBuilding == null) return;

			this.gridColumn = quadTree.SelectColumn (this.parentBuilding);
			// Destroy removes this handler again.
			quadTree.OnItemRemoved += OnUnitRemovedFromGrid;
		}
		public void AddTriggerLayer( int _layerID )
		{
			this.layer = _layerID;
		}

		public void Destroy()
		{
			if (this.quadTree != null) { 
				quadTree.OnItemRemoved -= OnUnitRemovedFromGrid;
			}

			parentBuilding = null;
			unitsInRadius.Clear();
			unitsInRadius = null;
			_cachedUnitsInRadius.Clear();
			_cachedUnitsInRadius = null;
		}
	}
}
