/*
 * Base for turnstiles. CheckEnemy tests the enemy position against a box centred on center, sized
 * by extents in x and y. When the enemy is inside, it calls the OnIsUnitInTurnstile hook and
 * returns true.
 */
using UnityEngine;
using Buildings;
using SoundEffects;

namespace Levels.Level9
{
	public abstract class Turnstile : MonoBehaviourAG
	{
		public Vector3 center;
		public Vector3 extents;

		protected SoundManager sound { get { return SoundManager.GetInstance(); } }
		
		protected virtual void Awake()
		{
			
		}

		public bool CheckEnemy(NewUnits.EnemyUnit _enemyUnit)
		{
			Vector3 enemyPos	= _enemyUnit.position;
			Vector3 min			= center - extents * 0.5f;
			Vector3 max			= center + extents * 0.5f;
			
			// The bounds are exclusive and z is ignored, so an enemy exactly on an edge is
			// outside.
			if (enemyPos.x > min.x && enemyPos.x < max.x
			    && enemyPos.y > min.y && enemyPos.y < max.y)
			{
				OnIsUnitInTurnstile(_enemyUnit);
				return true;
			}

			return false;
		}
		
		protected virtual void OnIsUnitInTurnstile(NewUnits.EnemyUnit _enemyUnit) { }
	}
}
