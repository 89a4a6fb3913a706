/*
 * A crosshair sprite that can be placed at the mouse's world position and faded to zero alpha,
 * deactivating itself when the fade ends.
 */
using UnityEngine;
using Bonuses;
using Libs;


namespace Buildings {
	public class DraggableCrosshair : BonusDraggableObject
	{
		public tk2dSprite crosshairSprite;

		public void SetAlpha (float a)
		{
			if (crosshairSprite != null) {
				crosshairSprite.SetAlpha (a);
			}
		}

		public void FadeOut (float alphaStart, float time)
		{
			Ease.GetInstance ()
				.Alpha (alphaStart, 0f, time, EaseType.Out, SetAlpha,
					() => SetActive (false)
				);
		}

		public void SetOnMousePosition()
		{
			Vector2 mousePos = MouseController.Instance.worldPosition;
			// The current z is kept, so only x and y follow the mouse.
			this.position = new Vector3 (mousePos.x, mousePos.y, this.position.z);
		}
	}
}
