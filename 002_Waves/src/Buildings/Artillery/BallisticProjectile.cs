/*
 * Flies an artillery shell along a gravity arc from the spawn point to a predicted point on the
 * target unit's path, then plays an explosion and leaves a crater. Shoot resets the per-shot state
 * and calls AddForce, which solves the launch velocity. FixedUpdate advances the flight timer and
 * samples GetTrajectoryPoint, while Update blends the last two fixed-step samples into the drawn
 * position and turns the sprite along the motion. At the end of the flight OnHit fires and Explode
 * starts the particles. FixedUpdate then waits for the particles to stop before OnExploded clears
 * shooting, so the next Shoot is accepted.
 */
using System;
using UnityEngine;

using NewUnits;
using SoundEffects;
using Decals;
using WayPointPathNavigation;

namespace Buildings.Artillery
{
	public class BallisticProjectile : MonoBehaviourAG
	{
		public Transform spawn = null;
		public Transform projectileTransform = null;
		public tk2dBaseSprite projectileSprite = null;

		public ParticleSystem[] flameParticles;
		public ParticleSystem explosionParticles;

		public Building parentBuilding;
		public Action<BallisticProjectile> OnHit;

		/// <summary>
		/// Wrapper around projectileTransform, created in Awake; the shell's position, velocity and
		/// rotation all go through it.
		/// </summary>
		protected _Projectile projectile;
		/// <summary>
		/// Null when no parentBuilding is set, so callers must check the result.
		/// </summary>
		public PlaceController placeController
		{
			get
			{
				if(parentBuilding == null)
				{
					return null;
				}
				return parentBuilding.placeController;
			}
		}
		
		SoundContainer _explodeSound = null;
		SoundContainer _launchSound = null;

		/// <summary>
		/// Awake sets 1.5; AddForce and the end-of-flight test in FixedUpdate both scale it, so
		/// changing it changes both the arc and when the hit fires.
		/// </summary>
		public float flightTime { get; set; }
		public float hitRadius { get; set; }

		public float slowDownPercents;
		public float slowDownRestoreTime;

		public bool shooting { get; set; }
		public NewUnits.Unit selectedUnit { get; set; }
		
		/// <summary>
		/// _targetForce is the launch velocity from GetTrajectoryVelocity and is read every fixed
		/// step by GetTrajectoryPoint; _targetPosition is the aim point it was solved for.
		/// </summary>
		private Vector3 _targetForce = Vector3.zero;
		private Vector3 _targetPosition = Vector3.zero;
		
		/// <summary>
		/// Shoot resets _depthIncreased and _craterShown; _exploding is cleared when the explosion
		/// ends, _chargingStarted in OnExploded, and the timer at the hit.
		/// </summary>
		private float _flightingTimer = 0;
		private bool _craterShown = false;
		private bool _exploding = false;
		private bool _chargingStarted = false;
		private bool _depthIncreased = false;
		private float _projectileDepth = 0;

		public int level { get; set; }

		public Vector3 position
		{
			get
			{
				return projectile.position;
			}
		}

		/// <summary>
		/// Built on first use and then cached, so the level at that moment decides the variants for
		/// the life of this instance. Level 0 adds three keys _Level_0_V0 to _V2, level 1 adds two
		/// _Level_2_ keys, level 2 adds two _Level_3_ keys, and any other level leaves the
		/// container empty.
		/// </summary>
		protected SoundContainer explodeSound
		{
			get
			{
				if (_explodeSound == null)
				{
					const string soundKey = "AB_Projectile_Explode";
					const string lvlStr = "_Level_";
					int variantsCount = 0;
					
					_explodeSound = new SoundContainer(soundKey);
					switch(level)
					{
					case 0:
					{
						for(int i = 0; i < 3; ++i)
						{
							_explodeSound.AddSound("SND_" + soundKey + lvlStr + level + "_V" + i);
						}
					}
						break;
					case 1:
					{
						variantsCount = 2;
						for(int i = 0; i < variantsCount; ++i)
						{
							_explodeSound.AddSound("SND_" + soundKey + lvlStr + 2 + "_V" + i);
						}
					}
						break;
					case 2:
					{
						variantsCount = 2;
						for(int i = 0; i < variantsCount; ++i)
						{
							_explodeSound.AddSound("SND_" + soundKey + lvlStr + 3 + "_V" + i);
						}
					}
						break;
					}
				}
				return _explodeSound;
			}
		}

		/// <summary>
		/// Cached like explodeSound but from the AB_Projectile_Shoot keys: three _Level_0_ variants
		/// for level 0 and two _Level_2_ variants for both level 1 and level 2.
		/// </summary>
		protected SoundContainer launchSound
		{
			get
			{
				if (_launchSound == null)
				{
					const string soundKey = "AB_Projectile_Launch";
					const string variantKey = "AB_Projectile_Shoot";
					const string lvlStr = "_Level_";
					int variantsCount = 0;
					
					_launchSound = new SoundContainer(soundKey);
					switch(level)
					{
					case 0:
					{
						for(int i = 0; i < 3; ++i)
						{
							_launchSound.AddSound("SND_" + variantKey + lvlStr + level + "_V" + i);
						}
					}
						break;
					case 1:
					{
						variantsCount = 2;
						for(int i = 0; i < variantsCount; ++i)
						{
							_launchSound.AddSound("SND_" + variantKey + lvlStr + 2 + "_V" + i);
						}
					}
						break;
					case 2:
					{
						variantsCount = 2;
						for(int i = 0; i < variantsCount; ++i)
						{
							_launchSound.AddSound("SND_" + variantKey + lvlStr + 2 + "_V" + i);
						}
					}
						break;
					}
				}
				return _launchSound;
			}
		}
		
		protected SoundManager sound
		{
			get
			{
				return SoundManager.GetInstance();
			}
		}
		
		/// <summary>
		/// Creates the wrapper that position, Update and SetActive rely on, then sets the default
		/// flightTime and hitRadius.
		/// </summary>
		protected virtual void Awake()
		{
			Assert.IsAssigned(projectileSprite);
			Assert.IsAssigned(projectileTransform);
			Assert.IsAssigned(spawn);
			
			projectile = new _Projectile(projectileTransform.transform);
			
			flightTime = 1.5f;
			hitRadius = 0.1f;
		}

		public virtual void FixedUpdate()
		{
			if (shooting)
			{
				if (!_exploding)
				{
					// Each fixed step adds fixedDeltaTime * 75, which is 1.5 at a 0.02 s step, so
					// the timer counts in the same step units that GetTrajectoryVelocity uses as
					// timeSteps.
					_flightingTimer += Time.fixedDeltaTime * 75.0f;

					// Runs once per shot; with a 0.02 s step the first tick gives 1.5, already
					// above 0.15, so the depth switches at the first fixed step.
					if(!_depthIncreased && _flightingTimer >= flightTime * 0.1f)
					{
						_projectileDepth = -30.6f;
						_depthIncreased = true;
					}

					{
						_lastPosition = _currPosition;
						
						// Sampling at a timer equal to timeSteps lands exactly on the target,
						// because GetTrajectoryVelocity solved the same formula for that value; z
						// is then replaced by the tracked depth.
						_currPosition = GetTrajectoryPoint(spawn.position, _targetForce, _flightingTimer, Physics.gravity);
						_currPosition.z = _projectileDepth;

						// With flightTime 1.5 and a 0.02 s step the flight ends at timer 75, where the
						// trajectory reaches the target, which is 1 s of fixed time after launch.
						if (_flightingTimer >= flightTime * Mathf.Ceil(1 / Time.fixedDeltaTime))
						{
							// The shell lands where its flight ends, not where the last frame drew it.
							projectile.position = _currPosition;
							// OnHit runs before Explode, so handlers see the shell at the impact
							// point while _exploding is still false.
							if (OnHit != null)
							{
								OnHit(this);
							}
							Explode();
							
							// Shoot does not reset the timer, so the reset here prepares the next
							// flight.
							_flightingTimer = 0f;
						}
					}
				}
				else if (explosionParticles == null || explosionParticles != null && !explosionParticles.isPlaying)
				{
					// Reached once the particles stop playing; OnExploded ends the shot, and
					// clearing _exploding lets the next flight advance.
					OnExploded();
					_exploding = false;
				}
				else if(!_craterShown && explosionParticles != null && explosionParticles.time > explosionParticles.duration * 0.1f)
				{
					// Placed once, after a tenth of the particle duration has played, at the
					// impact position and the path depth, and given the shell's level.
					var crater = DecalController.GetInstance().ShowDecal<Crater>("Crater", position, Path.GetInstance().depth);
					if (crater != null)
					{
						crater.SetLevel(level);
					}
					
					_craterShown = true;
				}
			}
		}

		private Vector3 _lastPosition;
		private Vector3 _currPosition;

		public virtual void Update()
		{
			if(!shooting || _exploding)
			{
				return;
			}
			
			// Displacement over the last fixed step; RotateByDirection reads it for the sprite
			// angle.
			projectile.velocity = _currPosition - _lastPosition;
			// At 60 fps deltaTime is about 0.0167, so t is about 0.33 and the drawn shell sits a
			// third of the way from the previous sample to the current one.
			var t = Time.deltaTime * 20.0f;
			projectile.position = _currPosition * t + _lastPosition * (1.0f - t);

			RotateByDirection();
		}

		protected virtual void OnChargeStarted()
		{

		}

		/// <summary>
		/// Calls OnChargeStarted once per shot cycle; OnExploded clears the flag.
		/// </summary>
		public virtual void Charge(float _normalizedTime)
		{
			if(!_chargingStarted)
			{
				OnChargeStarted();
				_chargingStarted = true;
			}
		}

		public virtual void Shoot(Unit _unit)
		{
			// A shell in flight or exploding blocks a new shot until OnExploded calls Deactivate.
			if (shooting)
			{
				return;
			}

			selectedUnit = _unit;
							
			shooting = true;
			SetActive(true);
			projectile.transform.localPosition = Vector3.zero;
			// Both samples start at the parent's position, so the first Update gets zero velocity
			// instead of a jump.
			_currPosition = _lastPosition = projectile.transform.parent.position;
			_projectileDepth = spawn.position.z;
			_depthIncreased = false;
			_craterShown = false;

			AddForce();
			EmitFlames();

			launchSound.PlayRandom();
		}
		
		public virtual void AddForce()
		{
			// With no target, _targetForce keeps its previous value.
			if (selectedUnit == null)
			{
				return;
			}
			
			var velocity = selectedUnit.velocity;
			// Negative components clamp to 0, so lead is added only for motion toward positive x
			// and y, capped by the config.
			velocity.x = Mathf.Clamp(velocity.x, 0.0f, Global.Config.ArtilleryBuilding.predictionVelocityClamp.x);
			velocity.y = Mathf.Clamp(velocity.y, 0.0f, Global.Config.ArtilleryBuilding.predictionVelocityClamp.y);
			
			// At timeScale 1, a 0.02 s step and flightTime 1.5 the factor is 50 * 1.5 * 0.4 = 30
			// times the unit's velocity.
			var predictPosition = selectedUnit.position + velocity * Time.timeScale / Time.fixedDeltaTime * flightTime * 0.4f;
			var isWithinAllowedSpaceForSimulatedPosition = false;
			
			// The lead point is snapped to the unit's path; if the path reports it outside its
			// allowed space, the raw prediction is used.
			_targetPosition = selectedUnit.pathContainer.GetClosestPoint(predictPosition, out isWithinAllowedSpaceForSimulatedPosition);
			if(!isWithinAllowedSpaceForSimulatedPosition)
			{
				_targetPosition = predictPosition;
			}

			_targetForce = GetTrajectoryVelocity(spawn.position, _targetPosition, flightTime, Physics.gravity);
		}
		
		public virtual void RotateByDirection()
		{
			var direction = (projectile.velocity).normalized;
			// The -90 aligns the sprite's up axis with the motion: moving along +x gives 0 - 90 =
			// -90 degrees.
			RotateSprite(MathExt.FastAtan2(direction.y, direction.x) * Mathf.Rad2Deg - 90.0f);
		}
			
		public virtual void Deactivate()
		{
			selectedUnit = null;
			shooting = false;
		}

		protected virtual void RotateSprite(float _angle)
		{
			// A NaN angle is dropped and the previous rotation stays.
			if (projectile == null || float.IsNaN(_angle))
			{
				return;
			}

			projectile.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, _angle));
		}

		protected virtual void Explode()
		{
			if(explosionParticles == null)
			{
				return;
			}
			StopEmittingFlames();
			RotateSprite(0.0f);
			SetActive(false);

			explosionParticles.Play();
			_exploding = true;

			explodeSound.PlayRandom();
		}

		protected virtual void OnExploded()
		{
			if(explosionParticles == null)
			{
				return;
			}
			_chargingStarted = false;
			Deactivate();
		}

		protected virtual void EmitFlames()
		{
			if(flameParticles == null)
			{
				return;
			}
			for(int i = 0; i < flameParticles.Length; ++i)
			{
				ParticleSystem ps = flameParticles[i];
				if(ps != null)
				{
					ps.Play();
				}
			}
		}

		protected virtual void StopEmittingFlames()
		{
			if(flameParticles == null)
			{
				return;
			}
			for(int i = 0; i < flameParticles.Length; ++i)
			{
				ParticleSystem ps = flameParticles[i];
				if(ps != null)
				{
					ps.Stop();
				}
			}
		}

		protected virtual void ClipSprite(float _clipY)
		{
			// Only clipped sprites are changed, and only the y of their clip rect.
			var clipped = projectileSprite as tk2dClippedSprite;
			if (clipped == null)
			{
				return;
			}
			
			var clipRect = clipped.ClipRect;
			clipRect.y = _clipY;
			clipped.ClipRect = clipRect;
		}

		/// <summary>
		/// Shows or hides only the sprite, not this object, and does nothing before Awake has
		/// created the wrapper.
		/// </summary>
		public override void SetActive(bool _active)
		{
			if(projectile == null)
			{
				return;
			}
			projectileSprite.SetActive(_active);
		}

		Vector3 GetTrajectoryVelocity(Vector3 startingPosition, Vector3 targetPosition, float lob, Vector3 gravity)
		{
			// Solves for v in start + T * v * delta + (T² + T) * g * delta² / 2 = target, where T
			// = lob * ceil(1 / delta); with lob 1.5 and delta 0.02, T = 75.
			var delta = Time.fixedDeltaTime;                           //Update delta to fixed time
			var updateInterval = Mathf.Ceil(1 / delta);        //Resolve how often the ballisitics update
			var timeSteps = lob * updateInterval;       //Numbers of updates to yield specified time
			var stepGravity = delta * delta * gravity;
			var result = (startingPosition + ((timeSteps * timeSteps) + timeSteps) * stepGravity / 2 - targetPosition) * -1 / timeSteps;
			// The expression above is the per-step displacement; dividing by delta turns it into
			// velocity per second.
			result /= delta;
			return result;    //Calulcate and return the velocity vector
		}
		
		Vector3 GetTrajectoryPoint(Vector3 startingPosition, Vector3 initialVelocity, float timestep, Vector3 gravity)
		{
			var delta = Time.fixedDeltaTime;
			var stepVelocity = initialVelocity * delta; 
			var stepGravity = gravity * delta * delta;
			// The gravity term is 1 + 2 + … + n steps of delta² * g in closed form, (n² + n) / 2.
			return startingPosition + (timestep * stepVelocity) + ((timestep * timestep) + timestep) * stepGravity / 2;
		}

		/// <summary>
		/// When the transform is null, the position getter returns zero and the setter does
		/// nothing.
		/// </summary>
		protected class _Projectile
		{
			public Vector3 velocity { get; set; }
			public Vector3 position
			{
				get
				{
					if (transform == null)
					{
						return Vector3.zero;
					}
					return transform.position;
				}
				set
				{
					if (transform == null)
					{
						return;
					}
					transform.position = value;
				}
			}

			public Transform transform { get; set; }

			public _Projectile(Transform _transform)
			{
				transform = _transform;
			}
		}

	}
}
