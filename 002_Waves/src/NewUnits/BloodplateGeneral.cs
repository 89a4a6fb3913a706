/*
 * A levelling hero whose stats and experience live in Global.Config.Heroes.BloodplateGeneral
 * rather than on the instance. Attack and speed are read straight from the config, and level and
 * earned points are written back to it, so every instance shares one progress record. Awake copies
 * the remaining combat stats before handing off to the base class.
 */
namespace NewUnits
{
	public class BloodplateGeneral : HeroExpable {

		public BloodplateGeneral () {}

		public override float attack {
			get { return Global.Config.Heroes.BloodplateGeneral.attack; }
			// The empty setter drops writes, so the getter always reports the config value.
			set {}
		}
		public override float speed {
			get { return Global.Config.Heroes.BloodplateGeneral.speed; }
			set {}
		}
		public override int expLevel {
			get { return Global.Config.Heroes.BloodplateGeneral.level; }
			set { Global.Config.Heroes.BloodplateGeneral.level = value; }
		}
		public override float expLevelProgress {
			get { return Global.Config.Heroes.BloodplateGeneral.levelProgress; }
		}
		public override float expEarnedPoints {
			get { return Global.Config.Heroes.BloodplateGeneral.earnedPoints; }
			set { Global.Config.Heroes.BloodplateGeneral.earnedPoints = value; }
		}
		public override float expTotalEarnedPoints {
			get { return Global.Config.Heroes.BloodplateGeneral.totalEarnedPoints; }
			set { Global.Config.Heroes.BloodplateGeneral.totalEarnedPoints = value; }
		}
		
		protected override void Awake () {

			lives			= Global.Config.Heroes.BloodplateGeneral.lives;
			respawnRate		= Global.Config.Heroes.BloodplateGeneral.respawnRate;
			// This goes through the empty speed setter, so the value read afterwards still comes
			// from the config getter.
			speed			= Global.Config.Heroes.BloodplateGeneral.speed;
			defense			= Global.Config.Heroes.BloodplateGeneral.defense;
			healingSpeed	= Global.Config.Heroes.BloodplateGeneral.healingPower;
			
			base.Awake();
		}
	}
}
