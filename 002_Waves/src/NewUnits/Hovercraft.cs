/*
 * A levelling hero backed by Global.Config.Heroes.Hovercraft. Attack and speed are read from the
 * config, and level and earned points are stored back into it, so all instances share one record.
 */
namespace NewUnits
{
	public class Hovercraft : HeroExpable {

		public Hovercraft () {}

		public override float attack {
			get { return Global.Config.Heroes.Hovercraft.attack; }
			// Writes are discarded, so attack always reflects the config.
			set {}
		}
		public override float speed {
			get { return Global.Config.Heroes.Hovercraft.speed; }
			set {}
		}
		public override int expLevel {
			get { return Global.Config.Heroes.Hovercraft.level; }
			set { Global.Config.Heroes.Hovercraft.level = value; }
		}
		public override float expLevelProgress {
			get { return Global.Config.Heroes.Hovercraft.levelProgress; }
		}
		public override float expEarnedPoints {
			get { return Global.Config.Heroes.Hovercraft.earnedPoints; }
			set { Global.Config.Heroes.Hovercraft.earnedPoints = value; }
		}
		public override float expTotalEarnedPoints {
			get { return Global.Config.Heroes.Hovercraft.totalEarnedPoints; }
			set { Global.Config.Heroes.Hovercraft.totalEarnedPoints = value; }
		}
		
		/// <summary>
		/// Speed is not assigned here because it comes from the getter above. The other stats are
		/// set before base.Awake runs.
		/// </summary>
		protected override void Awake () {
			
			lives			= Global.Config.Heroes.Hovercraft.lives;
			respawnRate		= Global.Config.Heroes.Hovercraft.respawnRate;
			defense			= Global.Config.Heroes.Hovercraft.defense;
			healingSpeed	= Global.Config.Heroes.Hovercraft.healingPower;
			
			base.Awake();
		}
	}
}
