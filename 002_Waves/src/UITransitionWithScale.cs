/*
 * Adds a scale tween that runs alongside the base position tween for the same duration. Show grows
 * the scale from zero to the given scale, and Hide shrinks it back to zero. Only the position
 * tween gets the finish callback; the scale tween is given null.
 */
using System;
using UnityEngine;

public class UITransitionWithScale : UITransitionBase
{
	public UITransitionWithScale() { }

	public UITransitionWithScale(Vector2 _min, Vector2 _max, float _duration = 0.5f) : base(_min, _max, _duration)
	{
	}

	public void Show(Vector3 initScale, Action<Vector2> _onLerp, Action<Vector3> _onScaleLerp, Action _onShown)
	{
		base.Show(_onLerp, _onShown);
		Ease.GetInstance().Vector3(Vector3.zero, initScale, duration, EaseType.Out, _onScaleLerp, null, false);
	}

	public void Hide(Vector3 initScale, Action<Vector2> _onLerp, Action<Vector3> _onScaleLerp, Action _onHidden)
	{
		base.Hide(_onLerp, _onHidden);
		Ease.GetInstance().Vector3(initScale, Vector3.zero, duration, EaseType.In, _onScaleLerp, null, false);
	}
}
