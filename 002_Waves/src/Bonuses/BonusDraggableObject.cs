namespace Bonuses
{
	/// <summary>
	/// Holds the sprite for an invalid position and whether it is shown.
	/// </summary>
	public class BonusDraggableObject : MonoBehaviourAG
	{
		public tk2dSprite invalidPositionSprite;

		private bool _shownInvalidSprite;

		/// <summary>
		/// Shows the invalid-position sprite: it fades in, stays, then fades out (times in seconds).
		/// </summary>
		public void OnSetInvalidPosition(float _fadeInTime, float _showTime, float _fadeOutTime)
		{
			if (invalidPositionSprite == null || _shownInvalidSprite)
				return;
			_shownInvalidSprite = true;
			invalidPositionSprite.SetActive(true);
			Ease.GetInstance().Alpha(0f, 1f, _fadeInTime, EaseType.In, invalidPositionSprite.SetAlpha, () =>
				Timer.DelayAsyncIndependent(_showTime, () =>
					Ease.GetInstance().Alpha(1f, 0f, _fadeOutTime, EaseType.Out, invalidPositionSprite.SetAlpha, () =>
					{
						invalidPositionSprite.SetActive(false);
						_shownInvalidSprite = false;
					})));
		}
	}
}
