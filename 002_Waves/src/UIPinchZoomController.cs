using UnityEngine;

public class UIPinchZoomController : MonoBehaviour
{
	public System.Action<float> OnPinchZoomEvent;

	void Update ()
	{
		// If there are two touches on the device...
		if (Input.touchCount == 2)
		{
			// Store both touches.
			Touch t1 = Input.GetTouch(0);
			Touch t2 = Input.GetTouch(1);
			
			// Find the position in the previous frame of each touch.
			Vector2 currentSpan = t1.position - t2.position;
			Vector2 previousSpan = t1.position - t1.deltaPosition - (t2.position - t2.deltaPosition);

			// Spreading the fingers gives a negative delta: a distance going from 300 to 320 px
			// gives -20 / 200 = -0.1.
			float z = -(currentSpan.magnitude - previousSpan.magnitude) / 200;
			
			OnPinchZoom(z);
		}
	}

	protected virtual void OnPinchZoom (float _zoomDelta)
	{
		if (OnPinchZoomEvent != null)
		{
			OnPinchZoomEvent(_zoomDelta);
		}
	}
}
