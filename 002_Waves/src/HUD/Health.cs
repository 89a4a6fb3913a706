/*
 * Shop icon that adds the configured number of lives and plays its effect; clicks are refused once
 * the player has no lives left.
 */
namespace HUD
{
	public class Health : HUDShopIcon
	{
		public UI.UIAnimatedResource healthEffect;

		protected override void OnClick(tk2dUIItem _item)
		{
			if (this.player.lives <= 0)
				return;
			base.OnClick(_item);
		}

		// Methods
		protected override void OnUse()
		{
			int _addition = Global.Config.Shop.Health.addition;
			if (this.healthEffect != null)
				this.healthEffect.Play(_addition);
			this.player.lives += _addition;
		}

	}
}
