/*
 * Rolls a critical hit on incoming damage: when the roll falls below attackChance, OnCriticalHit
 * fires and the damage is scaled by attackMultiplier.
 */
using System;
using UnityEngine;

namespace Buildings {
	public class CriticalAttack {

		#region Variables 

		public System.Action OnCriticalHit;

        #endregion
        #region Properties

        public float attackMultiplier { get; private set; }
		public float attackChance { get; private set; }

		#endregion 

		public float GetValue(float _damage) {
			// The integer Range gives 0..99, so the roll is 0.00..0.99; a chance of 0.25 crits on
			// rolls 0..24, which is 25 in 100.
			float randChance = UnityEngine.Random.Range(0, 100) * 0.01f;

			if(randChance < attackChance )
			{
				if(OnCriticalHit != null)
				{
					OnCriticalHit();
				}

				return _damage * attackMultiplier;
            }

			return _damage;
		}
		public void Set(float _chance, float _multiplier)
		{
			attackChance = _chance;
			attackMultiplier = _multiplier;
        }
    }
}
