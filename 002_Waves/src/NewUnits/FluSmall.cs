/*
 * An enemy unit configured from Global.Config.Units.FluSmall, with a fixed node switch radius that
 * is briefly widened on each spawn.
 */
namespace NewUnits
{
	public class FluSmall : EnemyUnit
	{
		public FluSmall () {}
		
		protected override void Awake() {

			lives			= Global.Config.Units.FluSmall.lives;
			attack			= Global.Config.Units.FluSmall.attack;
			defense			= Global.Config.Units.FluSmall.defense;

			teleportWeight 	= Global.Config.Units.FluSmall.teleportWeight;
			speed 			= Global.Config.Units.FluSmall.speed;

			oxygenAddition = Global.Config.Units.FluSmall.oxygenAddition;

			nodeSwitchRadius = 0.03f;

			base.Awake();
		}

		/// <summary>
		/// Replaces the base start behaviour with nothing.
		/// </summary>
		public override void SetOnStart() {

		}

		public override void OnSpawn() {
			base.OnSpawn ();
			// For example, 0.03 doubles to 0.06, and the delayed callback then halves it back to
			// 0.03.
			nodeSwitchRadius *= 2;
			Timer.DelayAsync(0.3f, () => {
				nodeSwitchRadius *= 0.5f;
			});
		}
	}
}
