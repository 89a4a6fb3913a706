using System;

namespace Independent
{
	/// <summary>
	/// Plays an animation in unscaled time, so that it also runs while the game is paused, and calls back when it ends.
	/// </summary>
	public static class Animation
	{
		public static void Play(UnityEngine.Animation _animation, Action _onEnd)
		{
			_animation.Play();
			float length = _animation.clip != null ? _animation.clip.length : 0f;
			Timer.DelayAsyncIndependent(length, () =>
			{
				if (_animation != null)
					_animation.Stop();
				if (_onEnd != null)
					_onEnd();
			});
		}
	}
}
