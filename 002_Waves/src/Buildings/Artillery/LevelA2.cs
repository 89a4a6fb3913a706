/*
 * Sets a level 1 projectile with slowDownPercents 0.95 and restore time 2, and animates charging
 * by lifting it toward spawn.
 */
using UnityEngine;

namespace Buildings.Artillery
{

    public class LevelA2 : BallisticProjectile
    {
        protected override void Awake()
        {
            base.Awake();
            hitRadius = 0.185f;
            flightTime = 1.5f;
            slowDownPercents = 0.95f;
            slowDownRestoreTime = 2f;
            level = 1;
        }
        protected override void OnChargeStarted()
        {
            base.OnChargeStarted();
            // Awake here never calls SetActive, so activation happens when charging starts.
            SetActive(true);
        }
        public override void Charge(float _normalizedTime)
        {
            base.Charge(_normalizedTime);
            Vector3 chargePos = spawn.position;
            // The drop shrinks as charging goes on: at 0 it is 0.07 below spawn, at 0.5 it is
            // 0.035, and at 1 it is at spawn.
            chargePos.y -= 0.07f * (1f - _normalizedTime);

            ClipSprite(1f - _normalizedTime);
            projectile.position = chargePos;
            
        }

    }
}
