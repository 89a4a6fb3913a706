// Stand-in for 2D Toolkit's UI controls (tk2dUIBaseItemControl, tk2dUIToggleButton, tk2dUIScrollbar, tk2dUIMask): built on tk2dUIItem presses, holding their state.
using System;
using UnityEngine;

public class tk2dUIBaseItemControl : MonoBehaviour
{
	public tk2dUIItem uiItem;
}

// Flips IsOn on each click of its item and raises OnToggle when IsOn changes.
public class tk2dUIToggleButton : tk2dUIBaseItemControl
{
	[SerializeField] private bool _isOn;

	[field: NonSerialized] public event Action<tk2dUIToggleButton> OnToggle;

	public bool IsOn
	{
		get { return _isOn; }
		set
		{
			if (_isOn == value)
				return;
			_isOn = value;
			if (OnToggle != null)
				OnToggle(this);
		}
	}

	private void OnEnable()
	{
		if (uiItem)
			uiItem.OnClick += Toggle;
	}

	private void OnDisable()
	{
		if (uiItem)
			uiItem.OnClick -= Toggle;
	}

	private void Toggle()
	{
		IsOn = !IsOn;
	}
}

// A bar scrolled to where it is pressed: Value (0 to 1) is that point's place along the bar's length, from its origin.
public class tk2dUIScrollbar : MonoBehaviour
{
	public enum Axes
	{
		XAxis,
		YAxis
	}

	public tk2dUIItem barUIItem;
	public float scrollBarLength = 1f;
	public Axes scrollAxes = Axes.YAxis;

	[SerializeField] private float _value;

	public float Value
	{
		get { return _value; }
		set { _value = Mathf.Clamp01(value); }
	}

	private void OnEnable()
	{
		if (barUIItem)
			barUIItem.OnDown += ScrollToPress;
	}

	private void OnDisable()
	{
		if (barUIItem)
			barUIItem.OnDown -= ScrollToPress;
	}

	private void ScrollToPress()
	{
		var local = transform.InverseTransformPoint(CalculateClickWorldPos(barUIItem));
		float along = scrollAxes == Axes.XAxis ? local.x : -local.y;
		Value = scrollBarLength > 0f ? along / scrollBarLength : 0f;
	}

	// The world point of the press on btn, on btn's plane, through the main camera.
	protected virtual Vector3 CalculateClickWorldPos(tk2dUIItem btn)
	{
		var cam = Camera.main;
		var z = btn.transform.position.z;
		if (cam == null)
			return btn.transform.position;
		var touch = btn.Touch.position;
		var point = cam.ScreenToWorldPoint(new Vector3(touch.x, touch.y, z - cam.transform.position.z));
		point.z = z;
		return point;
	}
}

// A rectangle that hides what lies behind it; Build makes its mesh the size of the mask.
[RequireComponent(typeof(MeshFilter))]
public class tk2dUIMask : MonoBehaviour
{
	public Vector2 size = Vector2.one;

	public void Build()
	{
		GetComponent<MeshFilter>().mesh.bounds = new Bounds(Vector3.zero, new Vector3(size.x, size.y, 0f));
	}
}
