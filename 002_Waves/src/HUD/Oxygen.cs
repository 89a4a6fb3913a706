/*
 * Shop icon that adds the configured oxygen with a sound; the effect's count is clamped to 1–10,
 * the added amount is not.
 */
namespace HUD
{
	public class Oxygen : HUDShopIcon
	{
		public UI.UIAnimatedResource oxygenEffect;

		// Methods
		protected override void OnUse()
		{
			int _addition = Global.Config.Shop.Oxygen.addition;
			if (this.oxygenEffect != null)
				this.oxygenEffect.Play(UnityEngine.Mathf.Clamp(_addition, 1, 10));
			this.sound.Play("SND_Get_Oxygen");
			this.player.oxygen += _addition;
		}
	}
}
