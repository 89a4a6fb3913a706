namespace UI
{
	/// <summary>
	/// The tips about the level's enemies, loaded with the HUD.
	/// </summary>
	public class EnemyTips : TipsBase<EnemyTips>
	{
		public static void LoadScene()
		{
			UIAnimatedWindow<EnemyTips>.LoadScene("UIEnemyTips", UITransition.FromBottomToTop);
		}
	}
}
