/*
 * Click control that subscribes OnClick to the tk2dUIItem while enabled and removes it on disable.
 * The lifecycle methods are empty virtual hooks, and the click handler does nothing.
 */
using UnityEngine;

public class UIOnClickButton : tk2dUIBaseItemControl
{
	public virtual void Awake ()
	{
	
	}

	public virtual void Start ()
	{
		
	}

	public virtual void Update ()
	{
	
	}

	private void OnEnable ()
	{
		if (uiItem)
		{
			uiItem.OnClickUIItem += OnClick;
		}
	}

	/// <summary>
	/// Paired with OnEnable, so one handler stays attached per enabled period.
	/// </summary>
	private void OnDisable ()
	{
		if (uiItem)
		{
			uiItem.OnClickUIItem -= OnClick;
		}
	}

	private void OnClick (tk2dUIItem _item)
	{
		
	}
}
