/*
 * Named target point that registers with UIAnimatedResourcesController in Awake, so emitters can
 * find it through endAnchorID.
 */
using UnityEngine;

namespace UI
{
	public class UIResourceAnchor : MonoBehaviourAG
	{
		public string id = "AR_Anchor_";

		protected UIAnimatedResourcesController controller
		{
			get
			{
				return MonoSingleton<UIAnimatedResourcesController>.GetInstance();
			}
		}

		protected virtual void Awake ()
		{
			controller.Register(this);
		}
	}
}
