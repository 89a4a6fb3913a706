/*
 * Turnstile that, after the base handling, speeds up each enemy passing through and marks it while
 * boosted.
 */
using UnityEngine;

namespace Levels.Level9
{
	public class SpeedingTurnstile: Turnstile
	{
		protected override void OnIsUnitInTurnstile (NewUnits.EnemyUnit _enemyUnit)
		{
			base.OnIsUnitInTurnstile(_enemyUnit);
			
			_enemyUnit.speedingTurnstile = this;
			_enemyUnit.OnSpeededBySpeedingTurnstile(this);
			
			// The callback clears the speedingTurnstile marker once the timed speed-up ends.
			_enemyUnit.SpeedUpByPercentsForSeconds(4f,10f, () => {
				_enemyUnit.speedingTurnstile = null;
			});
			
			sound.Play("SND_Level_9_SpeedingGate");
		}
	}
}
