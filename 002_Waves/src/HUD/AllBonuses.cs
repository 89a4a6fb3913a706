/*
 * Shop icon that, when used, fully charges every assigned bonus at once, skipping empty slots.
 */
namespace HUD
{
	public class AllBonuses : HUDShopIcon
	{
		public Bonuses.Bonus[] bonuses;

		// Events
		protected override void Awake()
		{
			base.Awake();

			Assert.IsAssigned(this.bonuses);
		}

		// Methods
		protected override void OnUse()
		{
			foreach (Bonuses.Bonus _bonus in this.bonuses)
			{
				if (_bonus == null)
					continue;
				_bonus.SetCharged();
			}
		}
	}
}
