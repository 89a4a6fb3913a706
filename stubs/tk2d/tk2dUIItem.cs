// Stand-in for 2D Toolkit's tk2dUIItem and tk2dUITouch: a pressable UI item that raises its events when pressed, by the mouse through tk2dUIManager or by Press() from the player or a test.
using System;
using UnityEngine;

// Where a press on a UI item happened, in screen pixels.
public struct tk2dUITouch
{
	public Vector2 position;
}

public class tk2dUIItem : MonoBehaviour
{
	[field: NonSerialized] public event Action OnDown;
	[field: NonSerialized] public event Action OnUp;
	[field: NonSerialized] public event Action OnRelease;
	[field: NonSerialized] public event Action OnClick;
	[field: NonSerialized] public event Action<tk2dUIItem> OnDownUIItem;
	[field: NonSerialized] public event Action<tk2dUIItem> OnUpUIItem;
	[field: NonSerialized] public event Action<tk2dUIItem> OnReleaseUIItem;
	[field: NonSerialized] public event Action<tk2dUIItem> OnClickUIItem;

	[NonSerialized] private bool _isPressed;
	[NonSerialized] private tk2dUITouch _touch;

	public bool isPressed
	{
		get { return _isPressed; }
	}

	// The press that went down on this item last.
	public tk2dUITouch Touch
	{
		get { return _touch; }
	}

	public Transform parent
	{
		get { return transform.parent; }
		set { transform.parent = value; }
	}

	public void SetActive(bool value)
	{
		gameObject.SetActive(value);
	}

	// Whether item is this item or lies under it in the hierarchy.
	public bool CheckIsUIItemChildOfMe(tk2dUIItem item)
	{
		return item != null && item.transform.IsChildOf(transform);
	}

	// A full tap: down, then up, release and click.
	public void Press()
	{
		SimulateDown();
		SimulateUpClick();
	}

	// The finger goes down on the item, at the mouse position. An inactive or disabled item takes no press.
	public void SimulateDown()
	{
		if (!isActiveAndEnabled)
		{
			Debug.LogWarning("tk2dUIItem '" + name + "' is inactive: the press is ignored");
			return;
		}
		_isPressed = true;
		_touch = new tk2dUITouch { position = Input.mousePosition };
		tk2dUIManager.Instance.PressedUIItem = this;
		if (OnDown != null)
			OnDown();
		if (OnDownUIItem != null)
			OnDownUIItem(this);
	}

	// The finger comes up over the item: up, release, click.
	public void SimulateUpClick()
	{
		Release(true);
	}

	// The finger comes up, over the item (a click) or elsewhere.
	internal void Release(bool click)
	{
		if (!_isPressed)
			return;
		_isPressed = false;
		if (OnUp != null)
			OnUp();
		if (OnUpUIItem != null)
			OnUpUIItem(this);
		if (OnRelease != null)
			OnRelease();
		if (OnReleaseUIItem != null)
			OnReleaseUIItem(this);
		if (!click)
			return;
		if (OnClick != null)
			OnClick();
		if (OnClickUIItem != null)
			OnClickUIItem(this);
	}
}
