// Stand-in for 2D Toolkit's sprite animation (tk2dSpriteAnimationFrame, tk2dSpriteAnimationClip, tk2dSpriteAnimator): clips played by name, frame by frame in game time, raising frame events and the end of a clip.
using System;
using UnityEngine;

public class tk2dSpriteAnimationFrame
{
	public int spriteId;
	public bool triggerEvent;
	public string eventInfo = "";
}

public class tk2dSpriteAnimationClip
{
	public enum WrapMode
	{
		Loop,
		Once
	}

	public string name = "";
	public tk2dSpriteAnimationFrame[] frames = new tk2dSpriteAnimationFrame[0];
	public float fps = 30f;
	public WrapMode wrapMode = WrapMode.Loop;
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public tk2dSpriteAnimationClip[] clips = new tk2dSpriteAnimationClip[0];
	public int defaultClipId;

	// Raised when a clip that plays once has shown its last frame for its time.
	[NonSerialized]
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;

	// Raised when a frame marked triggerEvent is shown, with the frame's index in the clip.
	[NonSerialized]
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip, int> AnimationEventTriggered;

	[NonSerialized] private tk2dSpriteAnimationClip _currentClip;
	[NonSerialized] private bool _playing;
	[NonSerialized] private bool _independent;
	[NonSerialized] private float _clipTime;
	[NonSerialized] private int _step;

	public tk2dSpriteAnimationClip CurrentClip
	{
		get { return _currentClip; }
	}

	public bool Playing
	{
		get { return _playing; }
	}

	public tk2dBaseSprite Sprite
	{
		get { return GetComponent<tk2dBaseSprite>(); }
	}

	// Plays the current clip again from its start, else the default clip.
	public void Play()
	{
		Play(_currentClip ?? DefaultClip(), false);
	}

	// As Play, on unscaled time, so that it runs while the game is paused.
	public void PlayIndependent()
	{
		Play(_currentClip ?? DefaultClip(), true);
	}

	public void Stop()
	{
		_playing = false;
	}

	public void SetActive(bool value)
	{
		gameObject.SetActive(value);
	}

	private tk2dSpriteAnimationClip DefaultClip()
	{
		return defaultClipId >= 0 && defaultClipId < clips.Length ? clips[defaultClipId] : null;
	}

	private void Play(tk2dSpriteAnimationClip clip, bool independent)
	{
		if (clip == null)
			return;
		_currentClip = clip;
		_independent = independent;
		_playing = true;
		_clipTime = 0f;
		_step = 0;
		if (clip.frames.Length > 0)
			ShowFrame(0);
	}

	private void Update()
	{
		var clip = _currentClip;
		if (!_playing || clip == null)
			return;
		bool once = clip.wrapMode == tk2dSpriteAnimationClip.WrapMode.Once;
		int count = clip.frames.Length;
		_clipTime += (_independent ? Time.unscaledDeltaTime : Time.deltaTime) * clip.fps;
		if (count > 0)
		{
			int target = Mathf.FloorToInt(_clipTime);
			if (once)
				target = Mathf.Min(target, count - 1);
			while (_step < target)
			{
				_step++;
				ShowFrame(_step % count);
				if (!_playing || _currentClip != clip)
					return;
			}
		}
		if (once && _clipTime >= count)
		{
			_playing = false;
			if (AnimationCompleted != null)
				AnimationCompleted(this, clip);
		}
	}

	private void ShowFrame(int index)
	{
		var frame = _currentClip.frames[index];
		if (frame == null)
			return;
		var sprite = Sprite;
		if (sprite != null)
			sprite.SetSprite(frame.spriteId);
		if (frame.triggerEvent && AnimationEventTriggered != null)
			AnimationEventTriggered(this, _currentClip, index);
	}
}
