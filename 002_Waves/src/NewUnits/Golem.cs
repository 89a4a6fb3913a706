namespace NewUnits
{
	/// <summary>
	/// The golem bought in the shop: it comes from the end of the path and fights like a hero, with the stats of
	/// Global.Config.Shop.Golem, until its time is up or it dies; it never comes back.
	/// </summary>
	public class Golem : Hero
	{
		protected override void Awake()
		{
			lives = Global.Config.Shop.Golem.lives;
			attack = Global.Config.Shop.Golem.attack;
			defense = Global.Config.Shop.Golem.defense;
			speed = Global.Config.Shop.Golem.speed;
			base.Awake();
		}

		/// <summary>
		/// Puts the golem on the field for Global.Config.Shop.Golem.activeTime seconds of game time.
		/// </summary>
		public new void Activate()
		{
			base.Activate();
			Invoke("KillSilently", Global.Config.Shop.Golem.activeTime);
		}

		/// <summary>
		/// Instead of queuing a respawn, the golem leaves the field.
		/// </summary>
		protected override void OnEnqueueDeath()
		{
			Destroy();
		}
	}
}
