/*
 * Describes a transition as two 2D endpoints and a duration, and plays it through the shared Ease
 * instance. Show eases from min to max with EaseType.Out, and Hide eases back from max to min with
 * EaseType.In. Each step value goes to the lerp callback, and the finish callback runs at the end.
 */
using System;
using UnityEngine;

/// <summary>
/// UITransitionBase is based on Ease, simply adding windows visibility managing and warpping everythins in a class.
/// </summary>
public interface ITransition
{
	void Show(Action<Vector2> _onLerp, Action _onShown);
	void Hide(Action<Vector2> _onLerp, Action _onHidden);
	Vector2 min { get; set; }
	Vector2 max { get; set; }
	float duration { get; set; }
}

public class UITransitionBase : ITransition
{
	public UITransitionBase() { }

	public UITransitionBase(Vector2 _min, Vector2 _max, float _duration)
	{
		this.min = _min;
		this.max = _max;
		this.duration = _duration;
	}

	virtual public void Show(Action<Vector2> _onLerp, Action _onShown)
	{
		Ease.GetInstance().Vector(min, max, duration, EaseType.Out, _onLerp, _onShown, false);
	}

	virtual public void Hide(Action<Vector2> _onLerp, Action _onHidden)
	{
		// The endpoints are swapped here, so a transition set to (-2, 0) to zero ends back at (-2,
		// 0).
		Ease.GetInstance().Vector(max, min, duration, EaseType.In, _onLerp, _onHidden, false);
	}

	public Vector2 min { get; set; }

	public Vector2 max { get; set; }

	public float duration { get; set; }
}
