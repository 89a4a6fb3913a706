/*
 * Draws a fill bar that grows with elapsed level time up to the time of the last wave, with a
 * marker placed along it for each main wave. Start empties the bar and places the markers once;
 * Update then widens the bar every frame.
 */
using Levels;
using UnityEngine;
using Waves;

namespace HUD
{
    public class Injection : MonoBehaviourAG
    {
        public tk2dSlicedSprite fluidSprite;
        public Transform thumbContainer;

        private const float _fluidSize = 450f;
        private float _fluidPercents;

        private WaveConfig _waveConfig;

        protected LevelController levelController
        {
            get { return LevelController.GetInstance(); }
        }

        void Start()
        {
            Assert.IsAssigned(fluidSprite);
            Assert.IsAssigned(thumbContainer);

            _waveConfig = WaveConfig.GetInstance();
            SetFluidSize(0f);
            SetWaves();
        }

        void Update()
        {
            // This is the fraction of the wave schedule that has elapsed. For example, levelTime
            // 30 with lastWaveTime 120 gives 0.25 and a width of 112.5. Once the fraction passes
            // 1, the bar stays as last drawn.
            _fluidPercents = levelController.levelTime / _waveConfig.lastWaveTime;
            
            if (_fluidPercents <= 1f)
            {
                SetFluidSize(_fluidPercents);
            }
        }

        void SetFluidSize(float _percents)
        {
            _percents = Mathf.Clamp01(_percents);
            fluidSprite.dimensions = new Vector2(_fluidSize * _percents, fluidSprite.dimensions.y);
        }

        void SetWaves()
        {
            foreach (var _waveData in _waveConfig.waves)
            {
                if (!_waveData.mainWave)
                {
                    continue;
                }
                var thumb = ResourceManager.GetInstance().GetObject(ResourceType.UI, "InjectionWaveThumb");
                if (thumb == null)
                {
                    Debug.Log("Error, prefab InjectionWaveThumb not found!");
                    // A missing prefab stops the placement of all remaining markers, not just this
                    // one.
                    return;
                }
                // For example, a main wave at time 60 out of 120 gets percents 0.5 and a local x
                // of about 0.2756 inside thumbContainer.
                var percents = _waveData.time/_waveConfig.lastWaveTime;
                thumb.transform.parent = thumbContainer;
                thumb.transform.localPosition = new Vector3(percents*0.5512398f, 0f, 0f);
                thumb.transform.localScale = Vector3.one;
            }
        }
    }
}
