/*
 * Shows a pill by activating its visuals, playing a sound and its animation, then calling an
 * optional callback.
 */
using UnityEngine;

namespace UI {
	public class Pill : PillBase {
		public void Show(System.Action _onShown = null) {
			// Without an animation, Show does nothing and never calls _onShown.
			if(this.animation == null) return;

			this.SetActive(true);
			this.sound.Play("SND_Get_Pill");
			Independent.Animation.Play(this.animation, () => {
				if(_onShown != null) _onShown();
			});
		}
		

		public override void SetActive(bool _active) {
			if(this.activeGO != null) this.activeGO.SetActive(_active);
			if(this.inactiveGO != null) this.inactiveGO.SetActive(!_active);
		}

	}
}
