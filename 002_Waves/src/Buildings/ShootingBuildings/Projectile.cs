/*
 * Tracer drawn as a short line and reused through a recycler. Shoot aims it and sets a flight time
 * proportional to distance. Update moves it a fixed step per frame and fades it in over the
 * flight, then Deactivate starts a fast fade-out, after which ForceDeactivate hides it and hands
 * it back.
 */
using UnityEngine;

namespace Buildings.ShootingBuildings {
public class Projectile : Line {
	public bool follow;
	public float speed = 0.1f;
	protected float depth = -35.9f;
	protected float flightTime = 0.1f;
	public bool isShooting {
		get; set;
	}
	
	protected NewUnits.EnemyUnit unitToAttack { get; set; }
	protected Vector2 projectilePosition { get; set; }
	protected Vector2 projectileDirection { get; set; }
	protected Vector2 projectileVelocity { get; set; }
	
	private float _flightTimer;
	
	private bool _fadeOut;
	private float _fadeoutTimer;	
	
	protected Vector3 lineStart {
		get {
			Vector3 p = projectilePosition;
			p.z = depth;
			return p;
		}
	}
	
	protected Vector3 lineEnd {
		get {
			// The line runs 0.15 units ahead of the current position along the direction.
			Vector3 p =  projectilePosition + projectileDirection * 0.15f;
			p.z = depth;
			return p;
		}
	}
	
	protected override void Awake () {
		base.Awake();
		SetActive (false);
		SetColor (Color.white);
		SetLineThickness(0.007f);
	}
	
	public virtual void Update() {		
		if (isShooting) {
			// Losing the target starts the fade-out early.
			if (unitToAttack == null && !_fadeOut) { Deactivate(); }
			if (_flightTimer < flightTime) {
				// Alpha rises with elapsed flight: 0.05 s into a 0.2 s flight gives 0.25.
				SetAlpha (_flightTimer / flightTime);
				_flightTimer += Time.deltaTime;
			} else {
				Deactivate();
				_flightTimer = 0;
			}		
			Draw();
			// The step is speed per frame, not scaled by deltaTime.
			projectilePosition += projectileVelocity;				
		}
		if (_fadeOut) {
			if (_fadeoutTimer > 0) {
				// The timer starts at the current alpha and drops by 40 per second, so full alpha
				// fades in 0.025 s.
				_fadeoutTimer -= Time.deltaTime * 40;
			} else {
				ForceDeactivate();
			}
			SetAlpha(_fadeoutTimer);
		}
	}
	
	public virtual void Shoot(NewUnits.EnemyUnit _unitToAttack, float _damage, Vector2 _direction) {
		if(_unitToAttack == null || isShooting) { return; }
		unitToAttack = _unitToAttack;		
		isShooting = true;
		projectilePosition = position;
		projectileDirection = _direction;
		projectileVelocity = projectileDirection * speed;
		Draw();
		SetActive (true);
		SetAlpha (1.0f);
		float distToEnemy = Vector2.Distance(unitToAttack.position, projectilePosition);
		
		// A target 1.5 units away gives 0.3 s.
		flightTime = distToEnemy * 0.2f;
	}
	
	private void Draw() {
		Draw (lineStart, lineEnd);
	}
	
	public virtual void Deactivate() {
		_fadeOut = true;
		_fadeoutTimer = color.a;		
	}
	
	public void ForceDeactivate() {
		// Returns early when not shooting, so one Shoot leads to at most one enqueue.
		if (!isShooting) { return; }
		_fadeoutTimer = 0;
		_fadeOut = false;
		unitToAttack = null;				
		isShooting = false;
		projectilePosition = position;
		SetActive (false);
		if (recycler != null) {
			recycler.EnqueueUnusedProjectile(this);
		}
	}
}
}
