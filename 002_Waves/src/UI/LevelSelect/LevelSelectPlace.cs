/*
 * Exposes the click event of a tk2dUIItem on the same GameObject and keeps a reference to a
 * LevelSelector that other code assigns.
 */
using System;
using UnityEngine;

namespace UI.LevelSelect
{
    public class LevelSelectPlace : MonoBehaviour
    {
        /// <summary>
        /// Forwards subscriptions to uiItem; while uiItem is null, add and remove are dropped and
        /// not stored for later.
        /// </summary>
        public event Action<tk2dUIItem> OnClick {
            add {
                if (uiItem != null)
                {
                    uiItem.OnClickUIItem += value;
                }
            }
            remove {
                if (uiItem != null)
                    uiItem.OnClickUIItem -= value;
            }
        }
        
        public tk2dUIItem uiItem { get; set; }

        public LevelSelector selector { get; set;}

        void Awake ()
        {
            Assert.IsAssigned(collider);
            // OnClick forwards handlers only once Awake has filled this.
            uiItem = GetComponent<tk2dUIItem>();
            Assert.IsAssigned(uiItem);
        }

        void Start () 
        {
        }
    }

}
