/*
 * Moves the projectile object toward an enemy unit and applies damage when it reaches the unit.
 * Shoot puts the projectile back at its local origin, stores the target and damage, and shows it.
 * Update then moves it toward the target each frame, and reads the target's position again only
 * when follow is set. When a ray from the projectile meets a small sphere at the unit within 0.01,
 * HitUnit deals the stored damage. Deactivate then clears the target and hides the projectile, as
 * it also does when the target goes null in flight.
 */
using UnityEngine;
using NewUnits;

namespace Buildings
{
	public class ProjectileBase : MonoBehaviourAG 
	{
		public GameObject projectile;
		public float speed = 1f;
		public bool follow;
		protected bool move;

		protected EnemyUnit unitToAttack { get; set; }
		float _shootDamage;

		Vector2 _unitPosition;


		public Vector2 projectilePosition 
		{
			get 
			{
				if (projectile != null)
				{
					return new Vector2(projectile.transform.position.x, projectile.transform.position.y);
				}
				return Vector2.zero;
			}
			set 
			{
				if (projectile != null)
				{
					projectile.transform.position = new Vector3(value.x, value.y, projectile.transform.position.z);
				}
			}
		}	

		public Vector2 projectileLocalPosition
		{
			get
			{
				if (projectile != null)
				{
					return new Vector2(projectile.transform.localPosition.x, projectile.transform.localPosition.y);
				}
				return Vector2.zero;
			}
			set
			{
				if (projectile != null)
				{
					projectile.transform.localPosition = new Vector3(value.x, value.y, projectile.transform.localPosition.z);
				}
			}
		}

		protected virtual void Awake()
		{
			Assert.IsAssigned(projectile);

			SetLayer(Global.ConfigBase.projectileLayer);
			SetActive(false);
		}

		protected virtual void Update()
		{
			if (move)
			{
				if (unitToAttack == null)
				{
					Deactivate();
				}
				else
				{
					if (follow)
					{
						_unitPosition = unitToAttack.position.ToVector2();
					}

					// The direction is measured from position, not projectilePosition, while the
					// step below uses projectilePosition; both aim at the same target point.
					Vector2 _direction = _unitPosition - position.ToVector2();
					Vector2 _normalDirection = _direction.normalized;

					Vector2 vectorDifference = speed * (_unitPosition - projectilePosition).normalized * Time.deltaTime;

					Vector3 projectilePos = projectilePosition;
					projectilePos.z = 0;

					Vector3 direction = _normalDirection;
					direction.z = 0;

					Vector3 unitPos = unitToAttack.position;
					unitPos.z = 0;

					Ray ray = new Ray(projectilePos, direction);
					float rayDistance = -1.0f;
					// The hit sphere's radius grows with Time.timeScale, so a faster game speed,
					// which also makes each deltaTime step longer, still registers hits.
					bool hit = ray.RaySphereIntersection(unitPos, 0.05f * Time.timeScale, out rayDistance);
					if (hit && rayDistance < 0.01f)
					{
						HitUnit();
					}
					else
					{
						projectilePosition += vectorDifference;
					}
				}
			}
		}

		public override void SetActive(bool _active)
		{
			if (projectile == null)
			{
				return;
			}

			projectile.gameObject.SetActive(_active);
		}

		public virtual void Shoot(EnemyUnit _unitToAttack, float _damage)
		{
			if (_unitToAttack == null)
			{
				return;
			}

			projectileLocalPosition = Vector3.zero;
			unitToAttack = _unitToAttack;
			move = true;
			_shootDamage = _damage;
			// Without follow, this position from Shoot time stays the target point for the whole
			// flight.
			_unitPosition = _unitToAttack.position;

			SetActive(true);
		}

		public virtual void Deactivate()
		{
			unitToAttack = null;
			move = false;
			projectileLocalPosition = Vector3.zero;

			SetActive(false);
		}

		protected virtual void HitUnit()
		{
			if (unitToAttack != null)
			{
				unitToAttack.Hit(_shootDamage);
			}

			Deactivate();
		}
	}
}
