/*
 * An enemy unit configured from Global.Config.Units.H1N1 that filters incoming damage, letting
 * only certain buildings and non-Bomb bonuses reach the base hit handlers.
 */
using System;

namespace NewUnits
{
	public class H1N1 : EnemyUnit
	{
		public H1N1 () {}
		
		protected override void Awake () {

			lives		= Global.Config.Units.H1N1.lives;
			attack		= Global.Config.Units.H1N1.attack;
			defense		= Global.Config.Units.H1N1.defense;

			teleportWeight 	= Global.Config.Units.H1N1.teleportWeight;
			speed 			= Global.Config.Units.H1N1.speed;
			
			oxygenAddition = Global.Config.Units.H1N1.oxygenAddition;

			livesAttack = Global.Config.Units.H1N1.livesAttack;

			base.Awake ();
		}

		/// <summary>
		/// Damage passes to the base only when the building's type equals ShootingBuilding at level
		/// A, ArtilleryBuilding not at level A, or BloodElevator. Any other type leaves allowed
		/// false, and the hit is ignored.
		/// </summary>
		public override void HitByBuilding (float _damage, Buildings.Building _building) {

			Type buildType	= _building.type;
			bool allowed	= false;

			if (buildType == typeof(Buildings.ShootingBuilding)) { // level A
				Buildings.ShootingBuilding b = _building as Buildings.ShootingBuilding;
				if (b != null && b.isLevelA) {
					allowed = true;
				}
			} else if (buildType == typeof(Buildings.ArtilleryBuilding)) { // level B
				Buildings.ArtilleryBuilding b = _building as Buildings.ArtilleryBuilding;
				if (b != null && !b.isLevelA) {
					allowed = true;
				}
			} else if (buildType == typeof(Buildings.BloodElevator)) {
				allowed = true;
			}

			if (allowed) {
				base.HitByBuilding (_damage, _building);
			}
		}

		public override void HitByBonus (float _damage, Bonuses.Bonus _bonus) {
            // This is an exact type match, so a Bomb is ignored but a subclass of Bomb still deals
            // damage.
            if (_bonus.GetType() != typeof(Bonuses.Bomb))
                base.HitByBonus(_damage, _bonus);
		}
	}
}
