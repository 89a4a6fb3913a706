/*
 * Empty base panel: subclasses override Awake, Start and the toggle and click handlers, using the
 * sound manager shortcut below.
 */
using UnityEngine;
using UI;

namespace UI.MainMenu
{
    public class UISoundButtonsPanel : MonoBehaviourAG
    {
		/// <summary>
		/// Calls GetInstance on every read instead of caching the instance.
		/// </summary>
		protected SoundEffects.SoundManager sound { get { return SoundEffects.SoundManager.GetInstance(); } }
        protected virtual void Awake()
        {
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnToggle(tk2dUIToggleButton button)
        {
        }

        protected virtual void OnClick(tk2dUIItem button)
        {
        }
    }
}
