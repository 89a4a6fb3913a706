using UnityEngine;

namespace Levels.Level8.Particles
{
	/// <summary>
	/// Shows the bubbles that burst from a unit hit critically; each one goes away after the time it is shown for.
	/// </summary>
	public class CriticalAttackBubblesController : MonoSingleton<CriticalAttackBubblesController>
	{
		public CriticalAttackBubble ShowBubble(float _duration)
		{
			var bubble = ResourceManager.BuildPlain<CriticalAttackBubble>("CriticalAttackBubble");
			bubble.parent = transform;
			Timer.DelayAsync(_duration, () =>
			{
				if (bubble != null)
					bubble.Destroy();
			});
			return bubble;
		}
	}

	public class CriticalAttackBubble : MonoBehaviourAG
	{
		/// <summary>
		/// Faces the bubble right (above 0) or left (below 0).
		/// </summary>
		public void Rotate(float _direction)
		{
			var scale = localScale;
			scale.x = Mathf.Abs(scale.x) * (_direction < 0f ? -1f : 1f);
			localScale = scale;
		}
	}
}
