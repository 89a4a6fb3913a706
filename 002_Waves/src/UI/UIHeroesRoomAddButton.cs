/*
 * Pulses an active add button's scale on every frame and restores normal size when the button is
 * deactivated.
 */
using UnityEngine;

using UI;

namespace UI
{
	public class UIHeroesRoomAddButton : UIDeactivableButton
	{			
		public UIHeroesRoomAddButton() { }
				
		private Timer _easeTimer = new Timer();			
		private void Update()
		{
			if (!isDeactivated)
			{
				this.SetUniformScale(_easeTimer.Loop(0.85f, 1.05f, 0.25f));
			}
		}           
		private void SetUniformScale(float s)
		{
			this.localScale = new Vector3(s, s, s);			
		}  

        public override void SetDeactivated(bool _deactivated)
        {
            base.SetDeactivated(_deactivated);
            if (_deactivated)
            {
                // Update stops scaling while deactivated, so without this reset the button would
                // keep its last pulse size.
                this.localScale = Vector3.one;
            }
		}
	}
}
