/*
 * Base for singleton panels that show one selected Unit. Show records the unit and the time and
 * activates the content. While the panel is shown, LateUpdate reports mouse presses to
 * OnClickMissed, hides the panel once the unit is gone or dead, and otherwise calls
 * UpdateProperties, which subclasses override.
 */
using NewUnits;
using UnityEngine;

namespace HUD
{
    public class UIInfoPanelBase<T> : MonoSingleton<T> where T : Component
    {
        public GameObject content;

        public bool shown { get; private set; }
        public Unit selectedUnit { get; protected set; }

        private float _shownTimestamp = 0;
        
        protected virtual void Awake()
        {
            SetActive(false);
        }
        
        protected virtual void LateUpdate()
        {
            if (shown)
            {
                // Presses within 0.25 s of real time after Show, such as one in the same frame,
                // are ignored. Real time is used so that pausing and speed changes don't stretch
                // this window.
                if (Input.GetMouseButtonDown(0) && Time.realtimeSinceStartup - _shownTimestamp > .25f)
                {
                    if (selectedUnit != null)
                    {
                        // The pressed tk2d item, which may be null, lets subclasses decide whether
                        // the press landed outside the panel.
                        OnClickMissed(tk2dUIManager.Instance.PressedUIItem);
                    }
                }
                if (selectedUnit == null || (selectedUnit != null && selectedUnit.state == UnitState.Dead))
                {
                    Hide();
                }
                else
                {
                    UpdateProperties();
                }
            }
        }

        public virtual void Show(Unit unit)
        {
            _shownTimestamp = Time.realtimeSinceStartup;
            SetActive(true);
            selectedUnit = unit;
            UpdateProperties();
            // shown is set only after the first UpdateProperties, so the texts are filled before
            // LateUpdate starts handling the panel.
            shown = true;
        }

        public virtual void Hide()
        {
            // Only clears the flag; hiding the content and unselecting the unit are left to
            // overrides.
            shown = false;
        }

        protected virtual void UpdateProperties()
        {
        }

        protected virtual void OnClickMissed(tk2dUIItem item)
        {
            Hide();
        }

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
