/*
 * Draws a line from this object to an enemy unit for a set duration. Shoot activates the beam,
 * stores the unit, draws once and raises OnShoot. Each Update then passes duration and two
 * callbacks to _durationTimer.Delay, one that redraws the line and one that deactivates the beam,
 * and deactivates at once if the unit is null.
 */
using System;
using UnityEngine;
using NewUnits;

namespace Buildings
{
	public class Beam : Line
	{
		public float duration 
		{ 
			get; 
			set; 
		}

		public Action<EnemyUnit> OnShoot;

		protected SoundEffects.SoundContainer _beamSound = null;
		protected SoundEffects.SoundManager sound { get { return SoundEffects.SoundManager.GetInstance(); } }

		protected EnemyUnit unit 
		{ 
			get;
			set;
		}

		protected virtual SoundEffects.SoundContainer beamSound { get; set; }

		Timer _durationTimer = new Timer();

		bool _active;
		/// <summary>
		/// Each assignment forwards to SetActive, so Awake setting false hides the beam from the
		/// start.
		/// </summary>
		public bool active 
		{
			get 
			{
				return _active;
			}
			set 
			{
				_active = value;
				SetActive(_active);
			}
		}
		
		protected override void Awake()
		{
			base.Awake();

			active = false;
		}

		public virtual void SetDuration(float duration)
		{
			this.duration = duration;
		}

		public void SetDepth(float _depth)
		{
			var pos = localPosition;
			pos.z = _depth;
			localPosition = pos;
		}

		protected virtual void Update()
		{
			if(!active)
			{
				return;
			}
			if(unit == null)
			{
				Deactivate();
				return;
			}

			_durationTimer.Delay(duration, () => 
			{ 
				Deactivate();
			}, (t) => 
			{
				DrawLine();
			});
		}

		/// <summary>
		/// Start shooting lazer beam
		/// </summary>
		public virtual void Shoot(EnemyUnit _enemyUnit)
		{
			// Calls while active are ignored, so Deactivate must come before a new target.
			if (active || _enemyUnit == null)
			{
				return;
			}

			active = true;

			unit = _enemyUnit;

			DrawLine();

			if(OnShoot != null) OnShoot(unit);
		}

		public virtual void Deactivate()
		{
			active = false;
		}

		void DrawLine()
		{
			if(unit == null)
			{
				return;
			}

			Vector3 start = position;
			// Both ends get z 0 before drawing.
			start.z = 0;

			Vector3 end = unit.position;
			end.z = 0;

			Draw(start, end);
		}
	}
}
