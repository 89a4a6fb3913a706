// Stand-in for 2D Toolkit's tk2dUIManager and tk2dUICamera: the one UI input manager (found or made on first use) that turns the mouse into presses on the UI items seen by the registered UI cameras.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class tk2dUICamera : MonoBehaviour
{
}

public class tk2dUIManager : MonoBehaviour
{
	private static tk2dUIManager _instance;

	[NonSerialized] private readonly List<tk2dUICamera> _cameras = new List<tk2dUICamera>();
	[NonSerialized] private tk2dUIItem _pressedUIItem;
	[NonSerialized] private int _inputFrame = -1;

	public static tk2dUIManager Instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType<tk2dUIManager>();
			if (_instance == null)
			{
				var go = new GameObject("tk2dUIManager");
				DontDestroyOnLoad(go);
				_instance = go.AddComponent<tk2dUIManager>();
			}
			return _instance;
		}
	}

	// The item that the current or last press went down on; null when it hit no item.
	public tk2dUIItem PressedUIItem
	{
		get
		{
			ReadInput();
			return _pressedUIItem;
		}
		internal set { _pressedUIItem = value; }
	}

	public static void RegisterCamera(tk2dUICamera cam)
	{
		var cameras = Instance._cameras;
		if (cam != null && !cameras.Contains(cam))
			cameras.Add(cam);
	}

	private void Update()
	{
		ReadInput();
	}

	// Once a frame, whoever asks first: a mouse press goes down on the item under it, and comes up as a click over that item.
	private void ReadInput()
	{
		if (_inputFrame == Time.frameCount)
			return;
		_inputFrame = Time.frameCount;
		if (Input.GetMouseButtonDown(0))
		{
			_pressedUIItem = ItemAt(Input.mousePosition);
			if (_pressedUIItem != null)
				_pressedUIItem.SimulateDown();
		}
		if (Input.GetMouseButtonUp(0) && _pressedUIItem != null && _pressedUIItem.isPressed)
			_pressedUIItem.Release(ItemAt(Input.mousePosition) == _pressedUIItem);
	}

	// The nearest enabled item whose collider lies under the screen point, through the registered UI cameras (top one first), else the main camera.
	private tk2dUIItem ItemAt(Vector3 screenPosition)
	{
		var cameras = _cameras.Where(c => c != null && c.isActiveAndEnabled).Select(c => c.GetComponent<Camera>()).Where(c => c != null && c.enabled).ToList();
		if (cameras.Count == 0 && Camera.main != null)
			cameras.Add(Camera.main);
		foreach (var cam in cameras.OrderByDescending(c => c.depth))
		{
			var point = cam.ScreenToWorldPoint(screenPosition);
			tk2dUIItem nearest = null;
			float nearestZ = float.MaxValue;
			foreach (var item in FindObjectsOfType<tk2dUIItem>())
			{
				var box = item.GetComponent<Collider>();
				if (!item.enabled || box == null || !box.enabled || (cam.cullingMask & (1 << item.gameObject.layer)) == 0)
					continue;
				var bounds = box.bounds;
				if (point.x < bounds.min.x || point.x > bounds.max.x || point.y < bounds.min.y || point.y > bounds.max.y)
					continue;
				if (bounds.center.z < nearestZ)
				{
					nearest = item;
					nearestZ = bounds.center.z;
				}
			}
			if (nearest != null)
				return nearest;
		}
		return null;
	}
}
