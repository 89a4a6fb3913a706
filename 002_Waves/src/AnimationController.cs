/*
 * Collects sprite animations from containers under keys made of each animation's name plus its
 * container index, and plays, stops, fades or sets the alpha of them by key. Play, PlayOnce and
 * IsPlaying take a base id and a level, which GetCachedAnimationID joins into that same form, so
 * level must match the container's position at construction. Only one animation is tracked as
 * playing, and Play stops it before starting the next.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AnimationController
{
	protected Dictionary<string, SpriteAnimatorEvent> animations = new Dictionary<string, SpriteAnimatorEvent>();

	public string playingAnimationID { get; private set; }
	public SpriteAnimatorEvent playingAnimation { get; private set; }

	private string _oldAnimID = " ";
	public string lastPlayingAnimationID { get { return _oldAnimID; } }

	private Dictionary<int, Dictionary<string, string>> dictCache = new Dictionary<int, Dictionary<string, string>>();

	/// <summary>
	/// i counts only non-null containers, so a null container does not use up an index; e.g.
	/// animation "Run" in the second non-null container gets key "Run1".
	/// </summary>
	public AnimationController(SpriteAnimationContainer[] _animationContainers, Action<SpriteAnimatorEvent> OnEachAnimation = null)
	{
		if(_animationContainers == null) { return; }

		int i = 0;
		foreach (var i_animationContainer in _animationContainers)
		{
			if (i_animationContainer == null) { continue; }

			foreach (var i_animation in i_animationContainer.animations)
			{
				if (i_animation == null) { continue; }
				if(OnEachAnimation != null) { OnEachAnimation(i_animation); }

				string i_uniqueAnimationID = i_animation.name + i;

                i_animation.SetActive(false);
                // The name is changed after the key is built, so keys keep the original name; a
                // duplicate key makes Add throw.
                i_animation.name += " - " + i_uniqueAnimationID;
				animations.Add(i_uniqueAnimationID, i_animation);
            }

			i++;
		}
	}

	/// <summary>
	/// Memoises id + level per level, so repeated calls reuse the same string; e.g. ("Run", 1)
	/// gives "Run1", while a null or empty id gives null.
	/// </summary>
	protected string GetCachedAnimationID(string id, int level)
	{
		if (string.IsNullOrEmpty(id)) { return null; }

		Dictionary<string, string> dictID = null;
		dictCache.TryGetValue(level, out dictID);
		if (dictID == null) { dictID = new Dictionary<string, string>(); }

		string cachedID = null;
		if (!dictID.TryGetValue(id, out cachedID))
		{
			dictID[id] = cachedID = id + level;
		}

		dictCache[level] = dictID;

		return cachedID;
	}

	public virtual SpriteAnimatorEvent GetAnimation(string id)
	{
		if (string.IsNullOrEmpty(id)) { return null; }

		SpriteAnimatorEvent anim = null;
		animations.TryGetValue(id, out anim);
		return anim;
	}

	public virtual SpriteAnimatorEvent GetAnimation(string _id, int level)
	{
		return this.GetAnimation(this.GetCachedAnimationID(_id, level));
	}

	public SpriteAnimatorEvent Play(string _id, int level)
	{
		SpriteAnimatorEvent _anim = this.GetAnimation(_id, level);

		if (_anim == null) { return null; }
		if (this.playingAnimation != null) { this.playingAnimation.Stop(); }

		this.playingAnimationID = _id;
		this.playingAnimation = _anim;

        _anim.Play();
		_oldAnimID = _id;

		return _anim;
	}

	public SpriteAnimatorEvent PlayOnce(string _id, int level)
	{
		// Compares the base id with the last one passed to Play, so a repeat while that animation
		// plays returns null instead of restarting it.
		if (_oldAnimID == _id && this.IsPlaying(_id, level)) { return null; }
		return this.Play(_id, level);
	}

	/// <summary>
	/// Takes the full stored key, not a base id and level, and clears the tracked playing animation
	/// even if a different one was playing.
	/// </summary>
	public SpriteAnimatorEvent Stop(string _id)
	{
		SpriteAnimatorEvent _anim = this.GetAnimation(_id);

		if (_anim == null) { return null; }

		this.playingAnimationID = string.Empty;
		this.playingAnimation = null;

        _anim.Stop();

		return _anim;
	}

	public void SetAlpha(string _id, float _alpha)
	{
        SpriteAnimatorEvent anim = this.GetAnimation(_id);
        if (anim != null) { anim.SetAlpha(_alpha); }
	}

	public void SetAlpha(float _alpha)
	{
        foreach (SpriteAnimatorEvent anim in animations.Values)
		{
            if (anim != null)
            {
                anim.SetAlpha(_alpha);
            }
        }
	}

	public void Fade(string _id, float _start, float _end, float _time, EaseType _easeType, Action _onFadeOut)
	{
		SpriteAnimatorEvent anim = this.GetAnimation(_id);

		if (anim == null) { return; }

		Ease.GetInstance().Alpha(_start, _end, _time, _easeType, anim.SetAlpha, _onFadeOut, false);
	}

	public bool IsPlaying(string _id, int level)
	{
		SpriteAnimatorEvent anim = this.GetAnimation(_id, level);
		return anim == null ? false : anim.isPlaying;
	}
}
