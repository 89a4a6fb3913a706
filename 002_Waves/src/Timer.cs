using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A timer polled each frame (Delay, Loop), and delayed calls run by the frame loop (DelayAsync in game time,
/// DelayAsyncIndependent in unscaled time).
/// </summary>
public class Timer
{
	public float time { get; set; }

	/// <summary>
	/// Called every frame: counts game time and, once the delay has passed, runs _onEnd and starts over; until then
	/// _onUpdate gets the progress from 0 to 1.
	/// </summary>
	public void Delay(float _delay, Action _onEnd, Action<float> _onUpdate = null)
	{
		time += Time.deltaTime;
		if (time >= _delay)
		{
			time = 0f;
			if (_onEnd != null)
				_onEnd();
		}
		else if (_onUpdate != null)
			_onUpdate(_delay > 0f ? time / _delay : 1f);
	}

	/// <summary>
	/// Called every frame: goes from _from to _to and back again, each way taking _duration.
	/// </summary>
	public float Loop(float _from, float _to, float _duration)
	{
		time += Time.deltaTime;
		return Mathf.Lerp(_from, _to, _duration > 0f ? Mathf.PingPong(time / _duration, 1f) : 1f);
	}

	public static void DelayAsync(float _delay, Action _onEnd)
	{
		Independent.Coroutine.GetInstance().ProcessCoroutine(Wait(_delay, false, _onEnd));
	}

	public static void DelayAsyncIndependent(float _delay, Action _onEnd)
	{
		Independent.Coroutine.GetInstance().ProcessCoroutine(Wait(_delay, true, _onEnd));
	}

	private static IEnumerator Wait(float _delay, bool _independent, Action _onEnd)
	{
		float start = _independent ? Time.realtimeSinceStartup : Time.time;
		while ((_independent ? Time.realtimeSinceStartup : Time.time) - start < _delay)
			yield return null;
		if (_onEnd != null)
			_onEnd();
	}
}
