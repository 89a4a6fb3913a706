/*
 * Holds a health summary panel whose content starts hidden in Awake and is shown or hidden through
 * SetActive.
 */
using UnityEngine;

namespace HUD
{
    public class SummaryHealth : MonoBehaviourAG
    {
        public GameObject content;
        public tk2dTextMesh lives;
        public tk2dSprite glow;

        private float _oldLives = -1;
        private bool _active;
        private Player _player = Player.GetInstance();

        private Timer _glowTimer = new Timer();

        void Awake()
        {
            Assert.IsAssigned(lives);
            Assert.IsAssigned(glow);
            SetActive(false);
        }

        /// <summary>
        /// Toggles only the content child and records the requested state in _active. With no
        /// content assigned, nothing changes, not even _active.
        /// </summary>
        public override void SetActive(bool _active)
        {
            if (content == null)
            {
                return;
            }
            content.SetActive(_active);
            this._active = _active;
        }
    }
}
