/*
 * Sets first-level artillery projectile stats after base Awake, with no slowdown, then deactivates
 * it.
 */
using UnityEngine;

namespace Buildings.Artillery{
public class Level1 : BallisticProjectile {

	protected override void Awake(){
		   base.Awake();
		   hitRadius = 0.175f;
		   flightTime = 1.5f;
		   slowDownPercents = 0;
		   slowDownRestoreTime = 0f;
		   level = 0;

		   SetActive(false);
	}

   public override void RotateByDirection ()
   {

   }	
}
}
