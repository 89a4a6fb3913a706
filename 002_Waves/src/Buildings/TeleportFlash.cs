/*
 * Beam that asks an enemy unit to teleport and, once the teleport succeeds, fires at that unit,
 * plays a random ray sound and marks itself used; Update clears used after the restore time
 * through a polled timer.
 */
using UnityEngine;

namespace Buildings {
public class TeleportFlash : Beam {
	private float _restoreTime;
	
	private Timer _restoreTimer = new Timer();
	
	public bool used {
		get; private set;
	}
	
	protected override SoundEffects.SoundContainer beamSound {
		get {
			if (_beamSound == null) {
				_beamSound = new SoundEffects.SoundContainer("SNDC_TeleportFlash");
				// Two variants, with suffixes 0 and 1.
				for(int i = 0; i < 2; i++) {
					_beamSound.AddSound("SND_BE_Teleporting_Ray" + i);
				}
			}
			return _beamSound;
		}
	}
	
	protected override void Awake() {
		base.Awake();
		SetLineThickness(0.05f);
	}
	
	protected override void Update () {
		base.Update();
		_restoreTimer.Delay(_restoreTime, () => {
			used = false;
		});
	}
	
	public void Teleport(NewUnits.EnemyUnit _unit, float _range, float _restoreTime) {
		_unit.Teleport(_range, () => {
			this._restoreTime = _restoreTime;
			used = true;
			Shoot(_unit);
			if(beamSound != null) {
				beamSound.PlayRandom();
			}
		}); 
	}
}
}
