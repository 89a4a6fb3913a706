using System;
using UnityEngine;

/// <summary>
/// Downloads the extra levels' content bundle. Here all the content is in the build, so the bundle counts as loaded
/// and a download ends at once.
/// </summary>
public class UILoadMoreContent : MonoSingleton<UILoadMoreContent>
{
	public static bool isBundleLoaded
	{
		get { return true; }
	}

	public void TryDownloadContent(Action _onLoaded)
	{
		Debug.Log("UILoadMoreContent: the content is in the build");
		_onLoaded();
	}
}
