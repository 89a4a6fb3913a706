using UnityEngine;

/// <summary>
/// The level's 2D camera: one finger (or the mouse) drags it, two fingers pinch its zoom, and it stays over the level's
/// content. While frozen it does not pan. drag tells whether the touch going on, or just ended, has moved it.
/// </summary>
[RequireComponent(typeof(Camera))]
public class Camera2D : MonoSingleton<Camera2D>
{
	// A touch that goes farther than this many pixels is a drag, not a tap.
	private const float _dragDistance = 10f;

	/// <summary>
	/// The level's area, which the view keeps inside.
	/// </summary>
	public Bounds contentBounds;
	public float minZoom = 0.5f;
	public float maxZoom = 1f;
	public float followSpeed = 10f;

	protected Vector3 _destPosition;
	protected float _currZoom;

	private float _destZoom;
	private Vector2 _touchStart;
	private Vector3 _lastMousePosition;

	public bool drag { get; private set; }
	public bool freezed { get; set; }

	public float orthographicSize
	{
		get { return camera.orthographicSize; }
	}

	/// <summary>
	/// What the camera shows, in world units.
	/// </summary>
	public Bounds bounds
	{
		get { return new Bounds(new Vector3(position.x, position.y, 0f), new Vector3(2f * _currZoom * camera.aspect, 2f * _currZoom, 0f)); }
	}

	protected virtual void Awake()
	{
		_currZoom = _destZoom = camera.orthographicSize;
		_destPosition = position;

		var pinchZoom = GetComponent<UIPinchZoomController>();
		if (pinchZoom == null)
			pinchZoom = gameObject.AddComponent<UIPinchZoomController>();
		pinchZoom.OnPinchZoomEvent += Zoom;
	}

	protected virtual void Start()
	{
	}

	protected virtual void Update()
	{
		if (Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began)
				OnTouchBegan(touch);
			else if (touch.phase == TouchPhase.Moved)
				OnTouchMoved(touch);
			else if (touch.phase == TouchPhase.Ended)
				OnTouchEnded(touch);
		}
		else if (Input.touchCount == 0)
		{
			// The mouse stands in for one finger.
			Vector3 mouse = Input.mousePosition;
			if (Input.GetMouseButtonDown(0))
				OnTouchBegan(new Touch { position = mouse, phase = TouchPhase.Began });
			else if (Input.GetMouseButton(0) && mouse != _lastMousePosition)
				OnTouchMoved(new Touch { position = mouse, deltaPosition = mouse - _lastMousePosition, phase = TouchPhase.Moved });
			else if (Input.GetMouseButtonUp(0))
				OnTouchEnded(new Touch { position = mouse, phase = TouchPhase.Ended });
			_lastMousePosition = mouse;
		}

		UpdatePosition(Time.deltaTime);
		UpdateZoom(Time.deltaTime);
	}

	protected virtual void OnTouchBegan(Touch _touch)
	{
		_touchStart = _touch.position;
		drag = false;
	}

	/// <summary>
	/// The content follows the finger.
	/// </summary>
	protected virtual void OnTouchMoved(Touch _touch)
	{
		if (freezed)
			return;
		float worldPerPixel = 2f * _currZoom / Screen.height;
		_destPosition -= new Vector3(_touch.deltaPosition.x, _touch.deltaPosition.y, 0f) * worldPerPixel;
		if (Vector2.Distance(_touch.position, _touchStart) > _dragDistance)
			drag = true;
	}

	protected virtual void OnTouchEnded(Touch _touch)
	{
	}

	/// <summary>
	/// Spreading the fingers (a negative _delta) zooms in.
	/// </summary>
	public void Zoom(float _delta)
	{
		_destZoom = Mathf.Clamp(_destZoom + _delta, minZoom, maxZoom);
	}

	protected virtual void UpdatePosition(float _dt)
	{
		_destPosition = KeepInContent(_destPosition);
		Vector3 to = Vector3.Lerp(position, _destPosition, Mathf.Clamp01(_dt * followSpeed));
		position = new Vector3(to.x, to.y, position.z);
	}

	protected virtual void UpdateZoom(float _dt)
	{
		_currZoom = Mathf.Lerp(_currZoom, _destZoom, Mathf.Clamp01(_dt * followSpeed));
		camera.orthographicSize = _currZoom;
	}

	// Along an axis where the view is larger than the content, the view centres on it.
	private Vector3 KeepInContent(Vector3 _position)
	{
		Vector3 min = contentBounds.min + bounds.extents;
		Vector3 max = contentBounds.max - bounds.extents;
		_position.x = min.x <= max.x ? Mathf.Clamp(_position.x, min.x, max.x) : contentBounds.center.x;
		_position.y = min.y <= max.y ? Mathf.Clamp(_position.y, min.y, max.y) : contentBounds.center.y;
		return _position;
	}
}
