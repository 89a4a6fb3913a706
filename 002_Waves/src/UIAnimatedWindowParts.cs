using System.Collections;
using UnityEngine;

public partial class UIAnimatedWindow<T>
{
	public const float delayedShowTime = 1f;

	/// <summary>
	/// Shows the window a second from now, or later, once no other window is shown.
	/// </summary>
	public void DelayedShow()
	{
		StartCoroutine(ShowWhenNoWindowShown());
	}

	private IEnumerator ShowWhenNoWindowShown()
	{
		float start = Time.realtimeSinceStartup;
		while (Time.realtimeSinceStartup - start < delayedShowTime || windowController.anyWindowShown)
			yield return null;
		Show();
	}

	/// <summary>
	/// The background (the sprite behind the content) comes and goes with the window.
	/// </summary>
	protected void ShowBackground()
	{
		SetBackgroundActiveImmediately(true);
	}

	protected void HideBackground()
	{
		SetBackgroundActiveImmediately(false);
	}
}
