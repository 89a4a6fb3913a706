/*
 * A beam that slows an enemy by a percentage for a set time, plays a random ray sound, then shoots
 * it.
 */
using UnityEngine;
using NewUnits;

namespace Buildings {
    public class SlowingRay : Beam {

        // Methods

        protected override SoundEffects.SoundContainer beamSound {
            get { 
                // Built once on first access with SND_BE_Slowing_Ray0 to SND_BE_Slowing_Ray2, then
                // reused.
                if (_beamSound == null) {
                    _beamSound = new SoundEffects.SoundContainer("SNDC_SlowingRay");
                    for (int i = 0; i < 3; i++) {
                        _beamSound.AddSound("SND_BE_Slowing_Ray" + i);
                    }
                }

                return _beamSound;
            }
        }

        protected override void Awake () {
            base.Awake();

            SetLineThickness(0.03f);
        }

        public void SlowDown(EnemyUnit _unit, float _slowDownSpeed, float _restoreTime) {
            // A null unit returns with no slowdown, sound or shot.
            if (_unit == null) return;

            _unit.SlowDownByPercentsForSeconds(_slowDownSpeed, _restoreTime);

            if (beamSound != null) beamSound.PlayRandom();

            Shoot(_unit);
        }
    }
}
