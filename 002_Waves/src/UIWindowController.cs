using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Could be used in screens to maintain custom behaviour based on existance active window
/// </summary>
public class UIWindowController : Singleton<UIWindowController>
{
	/// <summary>
	/// Because this is a set, registering a window twice keeps one entry and one unregister removes
	/// it.
	/// </summary>
	private readonly HashSet<IUIWindow> _windows = new HashSet<IUIWindow>();

	public void RegisterWindow(IUIWindow _window)
	{
		_windows.Add(_window);
	}

	public void UnregisterWindow(IUIWindow _window)
	{
		_windows.Remove(_window);
	}
	
	public bool anyWindowShown 
	{
		get
		{
			if (_windows == null)
				return false;
			
			foreach (var window in _windows)
			{
				// Null entries are skipped, and any status other than Hidden counts as shown. An
				// empty set gives false.
				if (window != null && window.status != UIAnimatedWindowStatus.Hidden)
				{
					return true;
				}
			}
			
			return false;
		}
	}
}
