/*
 * Animated projectile that, on hitting its target, passes that unit to OnShoot, plays an explosion
 * sound and then deactivates itself.
 */
using UnityEngine;

namespace Buildings
{
	public class Firebolt : ProjectileAnimated
	{
		protected SoundEffects.SoundManager sound { get { return SoundEffects.SoundManager.GetInstance(); } }
		
		public System.Action<NewUnits.EnemyUnit> OnShoot;
		
		protected override void HitUnit ()
		{
			if(OnShoot != null) {
				OnShoot(unitToAttack);
			}
			
			sound.Play("SND_SB_CannonA4_Plasma_Explosion");			
			Deactivate();
		}
	}
}
