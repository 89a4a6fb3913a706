/*
 * Pools enemy units by type name so spawning can reuse released units instead of always creating
 * new ones. GetUnit first tries the pool and falls back to the units controller; a pooled unit is
 * reset and placed on its path again. Either way the unit is registered with the controller.
 * EnqueueUnit files a unit under its typeName and creates that queue on first use. After Destroy
 * the pool is null, so dequeues return nothing and enqueues are ignored.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NewUnits
{
	public class EnemyUnitsRecycler
	{		
		private 	Dictionary<string, Queue<EnemyUnit>> 	_unitQueue = new Dictionary<string, Queue<EnemyUnit>>();
		
		//-------------------------------------
		public EnemyUnitsRecycler ()
		{
			
		}
		
		//-------------------------------------
		protected UnitsController unitsController {
			get {
				return MonoSingleton<UnitsController>.GetInstance();
			}
		}
		
		//-------------------------------------
		public EnemyUnit GetUnit (string unitType, Transform parent, int pathIndex, int positionIndex)
		{
			EnemyUnit unit = DequeueUnit(unitType);
			if (unit == null) {
				unit = this.unitsController.GetUnit<EnemyUnit>(unitType, parent, pathIndex, positionIndex);
			}
			else {
				// A reused unit is reset, given the caller's parent, path and slot, and moved to
				// the parent's position before it builds a fresh path.
				unit.Reset();
				unit.parent = parent;
				unit.SetPath(pathIndex);
				unit.SetPositionIndex(positionIndex);
				unit.SetPosition(parent.position); 
				unit.GeneratePath();
			}
			// Registration covers both new and reused units.
			this.unitsController.RegisterUnit(unit);
			return unit;
		}
		
		//-------------------------------------
		protected EnemyUnit DequeueUnit (string unitType)
		{
			if (_unitQueue == null) return null;
			if (_unitQueue.ContainsKey(unitType) == false) return null;
			Queue<EnemyUnit> units = _unitQueue[unitType];
			EnemyUnit result = null;
			// Null entries are dropped until a non-null unit is found or the queue is empty.
			while(units.Count > 0 && result == null) {
				result = units.Dequeue();
			}
			return result;
		}
		
		//-------------------------------------
		public void EnqueueUnit (EnemyUnit unit)
		{
			if (_unitQueue == null) return;
			if (unit == null) return;
			string unitType = unit.typeName;
			Queue<EnemyUnit> units = null;
			if (_unitQueue.ContainsKey(unitType) == false) {
				units = new Queue<EnemyUnit>();
				_unitQueue[unitType] = units;
			}
			else {
				units = _unitQueue[unitType];
			}
			if (units == null) return;
			units.Enqueue(unit);
		}
		
		//-------------------------------------
		public void Destroy ()
		{
			foreach (KeyValuePair<string, Queue<EnemyUnit>> record in _unitQueue) {
				if (record.Value == null) continue;
				record.Value.Clear();
			}
			_unitQueue.Clear();
			_unitQueue = null;
		}
	}
}
