/*
 * Barrel of a shooting building. Firing takes a projectile from a recycler, launches it along the
 * start-to-end direction and plays a muzzle flame, and the damage is applied to the enemy at once.
 */
using UnityEngine;

namespace Buildings.ShootingBuildings {
public class Barrel : MonoBehaviourAG {
	public Transform start;
	public Transform end;
	
	public tk2dSprite flame;
	protected Flame flameController;
	
	public Vector2 direction {
		get {
			return (Vector2)(end.position - start.position).normalized;
		}
	}
	
	public Projectile projectile;
	private Projectile _currProjectile;
	protected ProjectileRecycler projectileRecycler;
	
	protected virtual void Awake() {
		Assert.IsAssigned(start);
		Assert.IsAssigned(end);
		Assert.IsAssigned(flame);
		Assert.IsAssigned(projectile);
		
		flameController = new Flame(flame);
		projectileRecycler = new ProjectileRecycler(projectile);
	}
	
	public virtual void Update() {
		if (flameController != null) { flameController.Update(); }
		// Only the last projectile this barrel fired is advanced here.
		if (_currProjectile != null) { _currProjectile.Update(); }
	}
	
	public void Shoot(Building _building, NewUnits.EnemyUnit _enemyUnit, float _damage) {
		// With no projectile available the shot is skipped, flame and damage included.
		_currProjectile = (Projectile)projectileRecycler.availablePrefab;
		if (_currProjectile == null) { return; }
		_currProjectile.parent = projectile.parent; 
		_currProjectile.position = start.position;
		_currProjectile.Shoot(_enemyUnit, _damage, direction);
		// The flame is placed 0.05 units ahead of the muzzle along the barrel.
		flameController.Shoot(start.position + direction.ToVector3() * 0.05f, direction);
		if (_enemyUnit != null) {
			_enemyUnit.HitByBuilding(_damage, _building);
		}
	}
}
}
