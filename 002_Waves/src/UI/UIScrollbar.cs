/*
 * Converts a touch to world space through parentCamera at the button's depth; without a camera it
 * returns Vector3.zero.
 */
using UnityEngine;

namespace UI
{
	public class UIScrollbar : tk2dUIScrollbar
	{
		public Camera parentCamera;

		protected override Vector3 CalculateClickWorldPos (tk2dUIItem btn)
		{
			if (parentCamera == null) return Vector3.zero;

			Vector2 touch = btn.Touch.position;
			
			// The z argument is the camera-to-button distance, so the point lands on the button's
			// plane; its z is then set exactly to the button's.
			Vector3 v = parentCamera.ScreenToWorldPoint(new Vector3(touch.x, touch.y, btn.transform.position.z - parentCamera.transform.position.z));
			
			v.z = btn.transform.position.z;
			
			return v;
		}
	}
}
