/*
 * Recycles Line prefabs seeded from a Projectile; its dequeue condition holds only for a non-null
 * Projectile that is currently shooting.
 */
using UnityEngine;

namespace Buildings.ShootingBuildings {
    public class ProjectileRecycler : PrefabsRecyclerBase<Line> {

        // Init

        public ProjectileRecycler (Projectile _projectile) : base(_projectile) {
        }

        // Methods

        protected override bool DequeueCondition (Line _prefab) {
            var projectile = (Projectile)_prefab;
            return projectile != null && projectile.isShooting;
        }
    }
}
