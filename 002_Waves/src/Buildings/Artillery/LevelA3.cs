/*
 * Sets a level 2 projectile with a wider radius, a longer flight and full slowdown, then animates
 * charging like LevelA2 but from lower.
 */
using UnityEngine;

namespace Buildings.Artillery
{
    public class LevelA3 : BallisticProjectile
    {
        protected override void Awake()
        {
            base.Awake();
            hitRadius = 0.25f;
            flightTime = 2f;
            slowDownPercents = 1f;
            slowDownRestoreTime = 3f;
            level = 2;
        }
        protected override void OnChargeStarted()
        {
            // Unlike LevelA2, base OnChargeStarted is skipped, so only SetActive(true) runs.
            SetActive(true);
        }
        public override void Charge(float _normalizedTime)
        {
            base.Charge(_normalizedTime);
            Vector3 chargePos = spawn.position;
            // At _normalizedTime 0 the drop is 0.1 and at 1 it is zero, so the projectile ends at
            // spawn.
            chargePos.y -= 0.1f * (1f - _normalizedTime);

            ClipSprite(1f - _normalizedTime);
            projectile.position = chargePos;
        }

    }
}
