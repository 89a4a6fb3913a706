/*
 * Swaps between two sprites to show an enabled or disabled state, starting enabled in Awake.
 * isDeactivated changes only when both sprites are assigned.
 */
using UnityEngine;

namespace UI
{
	public class UIDeactivableButton : MonoBehaviourAG
	{
		public tk2dSprite activeSprite;
		public tk2dSprite inactiveSprite;

		public bool isDeactivated { get; private set; }

		void Awake ()
		{
			SetDeactivated(false);
		}

		public virtual void SetDeactivated (bool _deactivated)
		{
			if (activeSprite == null || inactiveSprite == null) return;

			activeSprite.SetActive(!_deactivated);
			inactiveSprite.SetActive(_deactivated);

			isDeactivated = _deactivated;
		}
	}
}
