/*
 * Registry of tk2d sprite animators keyed by object name; Add replaces an earlier entry with the
 * same name, and OnAnimation runs the callback on each non-null entry.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class tk2dAnimationController : Singleton<tk2dAnimationController>
{
	public Dictionary<string, tk2dAnimationData> _animations = new Dictionary<string, tk2dAnimationData>();

	public void Add(tk2dSpriteAnimator _animator)
	{
		if(_animator == null) { return; }

		this._animations[_animator.name] = new tk2dAnimationData(_animator);
	}

	public void OnAnimation(Action<tk2dAnimationData> _action)
	{
		foreach(var animationData in this._animations)
		{
			if (animationData.Value == null) { continue; }

			_action(animationData.Value);
		}
	}
}
