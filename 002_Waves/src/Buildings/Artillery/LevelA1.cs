/*
 * Gives the same stat values as Level1 with no slowdown, calls SetActive(false), and leaves
 * RotateByDirection empty.
 */
using UnityEngine;

namespace Buildings.Artillery{
public class LevelA1 : BallisticProjectile {
	
    protected override void Awake(){
      base.Awake();

		   hitRadius = 0.175f;
		   flightTime = 1.5f;
		   slowDownPercents = 0f;
		   slowDownRestoreTime = 0f;

   		 SetActive(false);
   level = 0;
	}

   public override void RotateByDirection ()
   {

   }	  
}
}
