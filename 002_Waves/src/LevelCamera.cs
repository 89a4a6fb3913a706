/*
 * Level view camera built on Camera2D. At wake it sets the clip planes and clears mouse event
 * masks on every camera. At start it aims at the top or bottom edge of the content, it drops
 * touches while the orthographic size is 1, and after each base position or zoom step it makes an
 * optional controls camera follow in x, y and zoom.
 */
using UnityEngine;

public class LevelCamera : Camera2D
{
	private Transform _cachedControlsCameraTransform;
	private Camera _cachedControlsCamera;

	public Camera controlsCamera
	{
		get { return _cachedControlsCamera; }
		set 
		{
			_cachedControlsCamera = value;

			if (value != null)
				_cachedControlsCameraTransform = value.transform;
		}
	}

	protected override void Awake()
	{
		base.Awake();

		camera.nearClipPlane = -500;
		camera.farClipPlane  = 1000;

		if (Camera.allCameras != null)
		{
			foreach (Camera cam in Camera.allCameras)
			{
				if (cam == null)
					continue;

				// An event mask of 0 stops Unity from sending OnMouse messages through that
				// camera.
				cam.eventMask = 0;
			}
		}
	}

	protected override void Start()
	{
		base.Start();

		Waves.WaveConfig waveConfig = Waves.WaveConfig.GetInstance();
		Assert.IsAssigned(waveConfig);

		switch (waveConfig.levelOrientation) {
		case Waves.WaveConfig.LevelOrientation.Top:
			// Moves the target by half of the extra content height: content 20 tall in a view 10
			// tall gives -5 here and +5 for Bottom, while other orientations keep the base start.
			_destPosition.y = (contentBounds.size.y - bounds.size.y) * -0.5f;
			break;
		case Waves.WaveConfig.LevelOrientation.Bottom:
			_destPosition.y = (contentBounds.size.y - bounds.size.y) * 0.5f;
			break;
		}
	}

	protected override void OnTouchBegan (Touch _touch)
	{
		if (orthographicSize == 1)
			return;

		base.OnTouchBegan(_touch);
	}

	protected override void OnTouchMoved (Touch _touch)
	{
		if (orthographicSize == 1)
			return;

		base.OnTouchMoved(_touch);
	}

	protected override void OnTouchEnded (Touch _touch)
	{
		if (orthographicSize == 1)
			return;

		base.OnTouchEnded(_touch);
	}

	protected override void UpdatePosition (float _dt)
	{
		base.UpdatePosition(_dt);

		if (controlsCamera != null)
		{
			Vector3 pos = this.position;
			// The controls camera keeps its own z depth and only takes x and y from this camera.
			pos.z = _cachedControlsCameraTransform.position.z;
			_cachedControlsCameraTransform.position = pos;
		}
	}

	protected override void UpdateZoom (float _dt)
	{
		base.UpdateZoom(_dt);

		if (controlsCamera != null)
		{
			controlsCamera.orthographicSize = _currZoom;
		}
	}
}
