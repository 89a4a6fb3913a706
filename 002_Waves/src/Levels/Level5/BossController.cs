/*
 * LaunchBoss plays the rock animation and dramatic music and remembers the boss unit. Update then
 * waits until the boss is within 0.03 of the barrier centre in x and y, breaks the barrier once
 * and forgets the boss.
 */
using UnityEngine;
using SoundEffects;
using NewUnits;

namespace Levels.Level5
{
	public class BossController : MonoSingleton<BossController>
	{
		public BossBarrier barrier;
		public Animation rockAnimation;
		
		protected SoundManager sound { get { return SoundManager.GetInstance(); } }
		
		private Unit _bossUnit;
		private bool _bossOut;
		
		private void Awake()
		{
			Assert.IsAssigned(barrier);
		}
		
		private void Update()
		{
			if(_bossUnit == null) return;
			
			if(_bossOut && Vector2.Distance(_bossUnit.position.ToVector2(), barrier.barrierCenter.position.ToVector2()) < 0.03f)
			{
				_bossOut = false;
				_bossUnit = null;
				barrier.DestroyBarrier();
			}
		}
		
		public void LaunchBoss (Unit _unit) 
		{
			// A second launch while a boss is out is ignored.
			if(_bossOut) return;

			_bossOut = true;
			_bossUnit = _unit;

			rockAnimation.Play();

			sound.Play("SND_Level_5_Stone_Ambient");
			sound.PlayDramaticGameMusic();
		}
	}
}
