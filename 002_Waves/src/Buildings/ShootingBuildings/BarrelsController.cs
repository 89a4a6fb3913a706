/*
 * Fires every non-null barrel at the same enemy, splitting the damage evenly by the array length.
 */
using UnityEngine;

namespace Buildings.ShootingBuildings {
public class BarrelsController : MonoBehaviour {
	public int numBarrels {
		get {
			if(barrels == null) { return 0; }
			return barrels.Length;
		}
	}
	public Barrel[] barrels;
	public Transform pivot;
	
	public void Shoot(Building _building, NewUnits.EnemyUnit _enemyUnit, float _damage) {
		if (barrels == null) { return; }
		for(int i = 0; i < barrels.Length; i++) {
			var b = barrels[i];
			if (b == null) { continue; }
			// Null entries still count in numBarrels: 30 damage over 3 slots with one null deals
			// 10 twice.
			b.Shoot(_building, _enemyUnit, this.numBarrels <= 0 ? _damage : _damage / this.numBarrels);
		}
	}
}
}
