/*
 * A bubble that starts hidden and is shown or hidden through its content child, while its own
 * object stays active.
 */
using HUD;
using UnityEngine;

namespace UI
{
    public class BonusBubble : MonoBehaviourAG
    {
        public GameObject content;

        void Awake()
        {
            Assert.IsAssigned(content);
            Hide();
        }

        public void Show()
        {
            SetActive(true);
        }

        public void Hide()
        {
            SetActive(false);
        }

        /// <summary>
        /// With no content assigned, Show and Hide do nothing.
        /// </summary>
        public override void SetActive(bool _active)
        {
            if (content == null)
            {
                return;
            }
            content.SetActive(_active);
        }
    }
}
