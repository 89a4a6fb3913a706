/*
 * An animated projectile that fades in before firing at an enemy and fades out before hiding
 * itself. The scaled Shoot eases alpha from 0 to 1 over 0.1 seconds and passes the target and
 * damage to the base shot only when that ease completes. Deactivate clears the target and stops
 * movement at once, then fades out over 0.2 seconds before resetting its local position and
 * deactivating.
 */
using UnityEngine;
using NewUnits;
using SoundEffects;

namespace Buildings {
    public class ProjectileAnimated : ProjectileBase {

        // Properties

        public tk2dSpriteAnimator projectile { get; private set; }

        // Methods

        protected override void Awake () {
            Assert.IsAssigned(base.projectile);
            projectile = base.projectile.GetComponent<tk2dSpriteAnimator>();
            Assert.IsAssigned(projectile);

            follow = true;
            projectile.Play();
            SetActive(false);
        }

        public void Shoot (EnemyUnit _unitToAttack, float _damage, float _scale) {
            MonoSingletonPersistent<Ease>.GetInstance().Alpha(0f, 1f, 0.1f, EaseType.Out, (_t) => SetAlpha(_t), () => {
                Shoot(_unitToAttack, _damage);
            });

            // The scale is set right away, so the projectile is already resized while it fades in.
            var pScale = projectile.transform.localScale;
            pScale.x = pScale.y = _scale;
            projectile.transform.localScale = pScale; 

        }

        public override void Shoot (EnemyUnit _unitToAttack, float _damage) {
            base.Shoot(_unitToAttack, _damage);
        }

        public override void Deactivate () {
            unitToAttack = null;
            move = false;

            MonoSingletonPersistent<Ease>.GetInstance().Alpha(1f, 0f, 0.2f, EaseType.Out, (_t) => SetAlpha(_t), () => {
                projectileLocalPosition = Vector3.zero;
                SetActive(false);
            });
        }

        public void SetAlpha(float _alpha) {
            var tintSprite = projectile.Sprite;
            var color = tintSprite.color;
            color.a = _alpha;
            tintSprite.color = color;
        }
    }
}
