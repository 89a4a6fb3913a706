/*
 * A bonus that opens and closes a shop window instead of applying an effect. Awake marks it
 * charged with a full reactivation icon. A press toggles the window when the bonus is usable, and
 * Show/Hide open or close it directly, doing nothing when no window is set.
 */
namespace Bonuses
{
	public class Shop : Bonus
	{
		public	HUD.HUDShopWindow	shop;

		//-----------------------------------------------------------------------------------------
		protected override void Awake()
		{
			base.Awake();
			bonusID = "Bonus_Shop";
			SetState(State.Charged);
			SetIconReactivationProgress(1);
		}

		//-----------------------------------------------------------------------------------------
		protected override void Update()
		{
			// needed for AutoDisable
		}
		
		//-----------------------------------------------------------------------------------------
		protected override void OnDown()
		{
			if(canUseBonus == false)
				return;
			UpdateBonusWindow();
		}
		
		void UpdateBonusWindow()
		{
			// Toggles on the window's own shown flag, so repeated presses alternate between open
			// and closed.
			if(shop.shown)
				shop.Hide();
			else
				shop.Show();
		}

		public void Show()
		{
			if(shop == null)
				return;
			shop.Show();
		}

		public void Hide()
		{
			if(shop == null)
				return;
			shop.Hide();
		}

		//-----------------------------------------------------------------------------------------
		protected override void SetupBonus()
		{
			SetType(BonusType.Shop);
		}
	}
}
