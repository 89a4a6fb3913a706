/*
 * Turnstile that, after the base handling, heals each enemy passing through and plays a sound.
 */
using UnityEngine;

namespace Levels.Level9
{
	public class HealingTurnstile : Turnstile
	{
		protected override void OnIsUnitInTurnstile (NewUnits.EnemyUnit _enemyUnit)
		{
			base.OnIsUnitInTurnstile(_enemyUnit);
			// Adds 60% of initLives, capped at initLives: lives 7 of 10 gives 13, clamped to 10.
			_enemyUnit.lives = Mathf.Clamp(_enemyUnit.lives + _enemyUnit.initLives * 0.6f, 0 , _enemyUnit.initLives);
			
			sound.Play("SND_Level_9_HealingGate");
		}
	}
}
