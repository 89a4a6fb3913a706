/*
 * Cycles the game speed on each click of its button. Each click doubles the speed, wraps back to
 * the level's minimum after 4x, and shows the value as text such as 2x. The current multiplier is
 * a static field, so it is shared by all instances and outlives any one of them. SetMultiplier
 * validates a value, writes GameController.timeScale and updates the label.
 */
using UnityEngine;
using UI.Help;
using Waves;

namespace HUD
{
    public class SpeedMultiplier : MonoSingleton<SpeedMultiplier> 
    {
        public tk2dTextMesh speedText;
        public GameObject container;

        private static float _multiplier = 1;
        private const float _maxMultiplier = 4;
        private tk2dUIItem _uiItem;
        private int _minimumMultiplier = 1;
        
        protected HelpController helpController { get { return HelpController.GetInstance(); } }
        protected WaveConfig waveConfig { get { return WaveConfig.GetInstance(); } }
        protected Levels.LevelStateController stateController { get { return Levels.LevelStateController.GetInstance(); } }        
        public static float multiplier
        {
            get { return _multiplier; }
            private set { _multiplier = value; }
        }

        void Awake()
        {
            _uiItem = GetComponentInChildren<tk2dUIItem>();
            _uiItem.OnClick += OnClick;
            // The lowest allowed speed comes from the level's restrictions and also becomes the
            // starting speed.
            _minimumMultiplier = waveConfig.levelRestrictions.GetSpeedMultiplierRestriction();
            SetMultiplier(_minimumMultiplier);
        }

        void OnClick()
        {
            if (GameController.gamePaused)
            {
                return;
            }

            // Starting from 1, the cycle is 1, 2, 4, 1; with a minimum of 2 it is 2, 4, 2. Clicks
            // while the game is paused change nothing.
            _multiplier *= 2;

            if (_multiplier > _maxMultiplier)
            {
                _multiplier = _minimumMultiplier;
            }

            SetMultiplier(DylConfigHelper.RoundToInt(_multiplier));
            helpController.OnClickedSpeedMultiplier(_multiplier);
        }

        public void ResetMultiplier()
        {
            SetMultiplier(_minimumMultiplier);
        }

        /// <summary>
        /// Sets 1x regardless of the level's minimum, unlike ResetMultiplier.
        /// </summary>
        public void SetDefaultMultiplier()
        {
            SetMultiplier(1);
        }

        public void SetMultiplier(int _multiplier)
        {
            SetMultiplier(_multiplier, true);
        }

        public void SetMultiplier(int _multiplier, bool _changeTimeScale)
        {
            // Accepted values are 0 to 4, and a label must be assigned. Anything else is logged
            // and leaves the time scale and label unchanged.
            if (speedText == null || _multiplier < 0 || _multiplier > _maxMultiplier)
            {
                Debug.Log("Error, unable to set multiplier " + _multiplier);
                return;
            }
            // Passing false updates the stored value and label without changing the game's time
            // scale.
            if (_changeTimeScale)
            {
                GameController.timeScale = _multiplier;
            }          
            multiplier = _multiplier;
            speedText.text = _multiplier + "x";
        }

        public override void SetActive(bool _active)
        {
            // Shows or hides the container object rather than this component's own object.
            if (container == null)
            {
                return;
            }
            container.SetActive(_active);
        }
    }
}
