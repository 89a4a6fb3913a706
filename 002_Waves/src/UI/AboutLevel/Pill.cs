/*
 * Shows or hides the activeGO object, doing nothing when none is assigned.
 */
using UnityEngine;

namespace UI.AboutLevel
{
	public class Pill : PillBase
	{
		public override void SetActive(bool _active)
		{
			if (this.activeGO != null)
				this.activeGO.SetActive(_active);
		}
	}
}
