/*
 * Drives eased tweens frame by frame. Alpha, Vector and Vector3 each start a coroutine, Run. Run
 * passes the progress through EaseProcess, and the callback turns the eased fraction into a value
 * between _from and _to. After the loop, Run makes one last call at full progress and then invokes
 * _onEnd.
 */
using System;
using System.Collections;
using UnityEngine;

public enum EaseType
{
	None,
	In,
	Out,
	InOut
}

/// <summary>
/// Eases values over time, frame by frame: in unscaled time, so windows also move while the game is paused, or in game
/// time where _scaledTime is set.
/// </summary>
public class Ease : MonoSingletonPersistent<Ease>
{
	/// <summary>
	/// _t is clamped to 0..1 first, and every curve maps 0 to 0 and 1 to 1. For example, Out at 0.5
	/// gives 0.5 * 1.5 = 0.75, and InOut at 0.75 gives -1 + 2.5 * 0.75 = 0.875.
	/// </summary>
	public static float EaseProcess(float _t, EaseType _type)
	{
		_t = Mathf.Clamp01(_t);
		switch (_type)
		{
		case EaseType.In:
			return _t * _t;
		case EaseType.Out:
			return _t * (2f - _t);
		case EaseType.InOut:
			return _t < 0.5f ? 2f * _t * _t : -1f + (4f - 2f * _t) * _t;
		default:
			return _t;
		}
	}

	public void Alpha(float _from, float _to, float _duration, EaseType _type, Action<float> _onLerp, Action _onEnd = null, bool _scaledTime = false)
	{
		StartCoroutine(Run(_duration, _type, t => _onLerp(Mathf.LerpUnclamped(_from, _to, t)), _onEnd, _scaledTime));
	}

	public void Vector(Vector2 _from, Vector2 _to, float _duration, EaseType _type, Action<Vector2> _onLerp, Action _onEnd = null, bool _scaledTime = false)
	{
		StartCoroutine(Run(_duration, _type, t => _onLerp(Vector2.LerpUnclamped(_from, _to, t)), _onEnd, _scaledTime));
	}

	public void Vector3(Vector3 _from, Vector3 _to, float _duration, EaseType _type, Action<Vector3> _onLerp, Action _onEnd = null, bool _scaledTime = false)
	{
		StartCoroutine(Run(_duration, _type, t => _onLerp(UnityEngine.Vector3.LerpUnclamped(_from, _to, t)), _onEnd, _scaledTime));
	}

	private IEnumerator Run(float _duration, EaseType _type, Action<float> _onLerp, Action _onEnd, bool _scaledTime)
	{
		float elapsed = 0f;
		// A zero or negative duration skips the loop, so only the final call and _onEnd run, right
		// away.
		while (elapsed < _duration)
		{
			if (_onLerp != null)
				_onLerp(EaseProcess(elapsed / _duration, _type));
			yield return null;
			// Time is added after the yield, so the first callback always gets progress 0.
			elapsed += _scaledTime ? Time.deltaTime : Time.unscaledDeltaTime;
		}
		// This call lands the value exactly on _to, since the loop's last progress stays short of
		// 1.
		if (_onLerp != null)
			_onLerp(EaseProcess(1f, _type));
		if (_onEnd != null)
			_onEnd();
	}
}
