using UnityEngine;

/// <summary>
/// Default UI transitions we use for windows. <see cref="UITransitionBase"/>.
/// </summary>
public class UITransition : UITransitionBase
{
	/// <summary>
	/// These are shared static instances with settable properties, so changing min, max or duration
	/// on one affects every window that uses it.
	/// </summary>
	public static UITransition FromLeftToCenter = new UITransition(new Vector2(-2f, 0f), Vector2.zero);
	public static UITransition FromBottomToTop = new UITransition(new Vector2(0f, -1.518895f), Vector2.zero);

	public UITransition(Vector2 _min, Vector2 _max, float _duration = 0.5f) : base(_min, _max, _duration)
	{
	}
}
