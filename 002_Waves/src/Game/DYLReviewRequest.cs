/*
 * Defers a rating prompt. RequestReview arms a one-shot flag for an easy level, and PreloadReview
 * loads the rating scene while that flag is set. OnShowReviewRequest then shows the prompt through
 * Timer.DelayAsyncIndependent after 0.5 seconds and clears the flag, whether or not UIRating
 * exists.
 */
using UnityEngine;

namespace Game
{
	public class DYLReviewRequest : MonoSingletonPersistent<DYLReviewRequest>
	{
		protected Localization localization { get { return Localization.GetInstance(); } }
		
		protected bool shouldRequestForReview		= false;
		protected string levelID					= null;
		
		public void RequestReview(string levelID)
		{
			// Medium or hard level IDs are ignored, and a second request before the prompt is
			// shown is dropped, so the first level ID stays.
			if(string.IsNullOrEmpty(levelID)
				|| GameData.GetInstance().IsMediumOrHard(levelID)
				|| shouldRequestForReview) return;
			
			this.levelID = levelID;
			shouldRequestForReview = true;
		}

		public void PreloadReview()
		{
			if(!shouldRequestForReview)	return;
			
			UI.UIRating.LoadScene();
		}

		public void OnShowReviewRequest()
		{
			if(!shouldRequestForReview) return;

			Timer.DelayAsyncIndependent(0.5f, delegate
			{
				if(!MonoSingletonFromScene<UI.UIRating>.IsNull) MonoSingletonFromScene<UI.UIRating>.Instance.Show();
				
				shouldRequestForReview	= false;
				levelID					= null;
			});
		}

		public void DestroyReview()
		{
			if(!MonoSingletonFromScene<UI.UIRating>.IsNull)
				MonoSingletonFromScene<UI.UIRating>.GetInstance().Destroy();
		}
	}
}
