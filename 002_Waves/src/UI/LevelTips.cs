/*
 * Opens the level tips window scene with its own slide transition, hiding the LoadScene inherited
 * from TipsBase.
 */
using UnityEngine;

using Tips;

namespace UI
{
	public class LevelTips : TipsBase<LevelTips> 
    {
		public LevelTips() 
        {

        }

        public static new void LoadScene()
        {
            UIAnimatedWindow<LevelTips>.LoadScene("UILevelTips", new UITransition(new Vector2(0f, -2f), new Vector2(0f, 0f), 0.5F));
        }
    }
}
