using UnityEngine;

namespace Decals
{
	/// <summary>
	/// A shell's crater, looking by the shell's level; it fades out and goes after lifeTime seconds.
	/// </summary>
	public class Crater : MonoBehaviourAG
	{
		public tk2dSprite sprite;
		public float lifeTime = 3f;

		private float _time;

		public int level { get; private set; }

		public void SetLevel(int _level)
		{
			level = _level;
			sprite.SetSpriteByID("Crater_" + _level);
		}

		private void Update()
		{
			_time += Time.deltaTime;
			sprite.SetAlpha(1f - Mathf.Clamp01(_time / lifeTime));
			if (_time >= lifeTime)
				Destroy();
		}
	}
}
