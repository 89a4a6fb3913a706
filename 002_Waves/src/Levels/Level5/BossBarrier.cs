/*
 * Holds the intact and broken barrier sprites and the centre point the boss must reach.
 * DestroyBarrier swaps intact for broken, and does nothing if either sprite is missing.
 */
using UnityEngine;

namespace Levels.Level5
{
	public class BossBarrier : MonoBehaviour 
	{

		public tk2dSprite barrierUndamaged;
		public tk2dSprite barrierDamaged;
		public Transform barrierCenter;

		
		private void Awake()
		{
			Assert.IsAssigned(barrierDamaged);
			Assert.IsAssigned(barrierUndamaged);
			Assert.IsAssigned(barrierCenter);
		}
		
		public void DestroyBarrier()
		{
			if (barrierUndamaged == null || barrierDamaged == null)
				return;
			barrierUndamaged.SetActive (false);
			barrierDamaged.SetActive(true);
		}

	}
}
