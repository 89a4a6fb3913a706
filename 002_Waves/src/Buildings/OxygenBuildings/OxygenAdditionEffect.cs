/*
 * Animates resource prefabs from a start transform toward an end transform and plays an oxygen
 * pickup sound each time playback starts. The end point is remapped so a target placed under the
 * HUD camera is reached in the main camera's world space. Both positions fall back to the origin
 * when their transforms are unassigned.
 */
using UnityEngine;
using SoundEffects;
using HUD;

namespace Buildings.OxygenBuildings {
    public class OxygenAdditionEffect : UI.UIAnimatedResource {

        // Properties

        public override Vector3 startPosition {
            get { return start != null ? start.position : Vector3.zero;  }
            set { if (start != null) start.position = value; }
        }

        public override Vector3 endPosition {
            get { return end != null ? WorldToCameraPosition(end) : Vector3.zero; }
            set { if (end != null) end.position = value; }
        }

        protected SoundManager sound { get { return SoundManager.GetInstance(); } }

        // Methods

        protected override void Update () {
            base.Update();
        }

        public override void Play (int _numPrefabs) {
            base.Play(_numPrefabs);

            sound.Play("SND_Get_Oxygen");
        }

        Vector3 WorldToCameraPosition (Transform _t) {
            var backgroundCamera = Camera.main;
            if (MonoSingletonFromScene<HUDController>.IsNull || backgroundCamera == null) return _t.position;

            var hudCamera = MonoSingletonFromScene<HUDController>.GetInstance().camera.camera;
            if (hudCamera == null) return _t.position;
            // Passing through viewport coordinates keeps the screen spot fixed: a target at
            // viewport (0.5, 0.5) in the HUD camera maps to the main camera's screen centre.
            var viewport = hudCamera.WorldToViewportPoint(_t.position);
            return backgroundCamera.ViewportToWorldPoint(viewport);       
        }
    }
}
