/*
 * A building that passes each enemy entering its trigger radius to its turnstiles, stopping at the
 * first one that contains it, so at most one turnstile reacts. It adds the enemy trigger and
 * selects a quadrant. Its price is 0 at every level, and its info table and sound setup are empty.
 */
using UnityEngine;
using Buildings;
using SoundEffects;
using NewUnits;

namespace Levels.Level9
{
	public class TurnstileController : Building 
	{
		public Turnstile[] turnstiles;

		protected override void Awake()
		{
			Assert.IsAssigned(turnstiles);
			AddEnemyTrigger();
		}

		protected override void Start()
		{
			SelectQuadrant();
		}

		protected override void OnEnemyInBuildingRadius(Unit _enemyUnit)
		{
			CheckEnemy(_enemyUnit as EnemyUnit);
		}

		private void CheckEnemy(EnemyUnit _enemyUnit)
		{
			if(_enemyUnit == null) return;

			foreach(var t in turnstiles)
				if(t.CheckEnemy(_enemyUnit)) return;
		}
		
		protected override void SetAboutBuildingTableContents ()
		{
			
		}
		
		public override int PriceInLevel (int _level)
		{
			return 0;
		}
		
		protected override void SetupSounds ()
		{
			
		}
	}
}
