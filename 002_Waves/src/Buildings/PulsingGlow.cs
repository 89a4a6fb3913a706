/*
 * Sets the sprite's alpha each frame from a looping timer, and disables itself when no sprite is
 * set.
 */
using UnityEngine;

namespace Buildings
{
	public class PulsingGlow : MonoBehaviour
	{
		public tk2dSprite sprite;

		Timer _loopTimer = new Timer();

		void Update()
		{
			if (sprite == null)
			{
				this.enabled = false;

				return;
			}

			sprite.SetAlpha(_loopTimer.Loop(0.0f, 1.0f, 0.5f));
		}
	}
}
