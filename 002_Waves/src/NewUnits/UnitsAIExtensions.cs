/*
 * Sorts an enemy list in place, nearest to a given unit first.
 */
using System.Collections.Generic;
using UnityEngine;

namespace NewUnits {
    public static class UnitsAIExtensions {
        public static void SortByDistance(this List<EnemyUnit> _list, Unit _toUnit) {
            if (_list == null) {
                return;
            }

            // Squared distance gives the same order as distance while skipping the square root.
            _list.Sort((unit1, unit2) => (unit1.position - _toUnit.position).sqrMagnitude.CompareTo((unit2.position - _toUnit.position).sqrMagnitude));
        }
    }
}
