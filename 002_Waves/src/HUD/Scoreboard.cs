/*
 * Shows the player's lives and oxygen and the current wave as localized "wave N/M" text. Each text
 * is rewritten only when its value changes from the cached one. The caches start at -1, so the
 * first Update writes lives and oxygen. The bounds property gives the panel's area, which
 * HeroPanel uses to place itself.
 */
using Levels;
using UnityEngine;

namespace HUD
{
    public class Scoreboard : MonoSingleton<Scoreboard> 
    {
        public tk2dTextMesh _lives;
        public tk2dTextMesh _oxygen;
        public tk2dTextMesh _wave;

        private float _oldLives = -1f;
        private float _oldOxygen = -1f;
        private BoxCollider _boxCollider;
        private LevelController _levelController;
        private string _waveLocalization;
        private int _lastCurrWave;

        private Player _player = Player.GetInstance();
        protected DYLLocalization localization { get { return DYLLocalization.GetInstance(); } }

        public Bounds bounds
        {
            get
            {
                if (_boxCollider == null)
                {
                    _boxCollider = collider as BoxCollider;
                }
                // Without a BoxCollider, an empty Bounds at the origin is returned.
                if (_boxCollider == null)
                {
                    return new Bounds();
                }
                // The collider size is scaled by localScale and cut to 2D, and the box is treated
                // as hanging right and down from position. For example, size (2,1) at position
                // (0,0) gives center (1,-0.5,0).
                var size = (Vector2)Vector3.Scale(_boxCollider.size, localScale);
                return new Bounds(position + new Vector3(size.x * 0.5f, -size.y * 0.5f, 0), size);
            }
        }

        void Awake()
        {
            Assert.IsAssigned(_lives);
            Assert.IsAssigned(_oxygen);
            Assert.IsAssigned(_wave);

            _levelController = LevelController.GetInstance();
            _waveLocalization = localization.GetValue("wave");
            // Awake writes the wave text once here because _lastCurrWave starts at 0, and Update
            // rewrites it only after the wave number changes.
            UpdateWaveText();
        }

        void Update()
        {
            if (_oldLives != _player.lives)
            {
                // Mathf.Round sends exact halves to the even integer, so 2.5 lives shows as 2.
                _lives.text = Mathf.Round(_player.lives).ToString();
                _oldLives = _player.lives;
            }
            if (_oldOxygen != _player.oxygen)
            {
                _oxygen.text = Mathf.Round(_player.oxygen).ToString();
                _oldOxygen = _player.oxygen;
            }
            if (_lastCurrWave != _levelController.currWave)
            {
                UpdateWaveText();
                _lastCurrWave = _levelController.currWave;
            }
        }

        void UpdateWaveText()
        {
            if (_wave == null)
            {
                return;
            }
            _wave.text = _waveLocalization + " " + _levelController.currWave + "/" + _levelController.numWaves;
        }
    }
}
