/*
 * A hero whose stats and experience values come from the shared Global.Config.Heroes.Hulk settings
 * instead of instance fields. Awake copies the config values in before base initialization runs.
 */
using UnityEngine;

namespace NewUnits {
public class Hulk: HeroExpable {

	public Hulk() {

	}

	#region Fields

	public override float attack {
		get {return Global.Config.Heroes.Hulk.attack;}
		// The setter discards the value, so the config value stays in effect even when Awake
		// assigns speed.
		set {}
	}

	public override float speed {
		get {return Global.Config.Heroes.Hulk.speed;}
		set {}
	}

	#endregion

	public override int expLevel {
		get {
			return Global.Config.Heroes.Hulk.level;
		}
		set {
			// Level and points are written straight into the config, so every reader of that
			// config sees the change.
			Global.Config.Heroes.Hulk.level = value;
		}
	}
	
	public override float expLevelProgress {
		get {
			return Global.Config.Heroes.Hulk.levelProgress;
		}
	}
	
	public override float expEarnedPoints {
		get {
			return Global.Config.Heroes.Hulk.earnedPoints;
		}
		set {
			Global.Config.Heroes.Hulk.earnedPoints = value;
		}
	}
	
	public override float expTotalEarnedPoints {
		get {
			return Global.Config.Heroes.Hulk.totalEarnedPoints;
		}
		set {
			Global.Config.Heroes.Hulk.totalEarnedPoints = value;
		}
	}

	#region Inherited implementation
	
	protected override void Awake() {
		lives = Global.Config.Heroes.Hulk.lives;
		respawnRate = Global.Config.Heroes.Hulk.respawnRate;
		speed = Global.Config.Heroes.Hulk.speed;
		defense = Global.Config.Heroes.Hulk.defense;
		// Healing speed comes from the config's healingPower, and base.Awake runs only after all
		// these values are set.
		healingSpeed = Global.Config.Heroes.Hulk.healingPower;
		base.Awake();
	}

	#endregion
}
}
