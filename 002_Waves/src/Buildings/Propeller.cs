/*
 * Spins its transform about Z by angularSpeed × 100 degrees per second; the angle grows without
 * wrapping.
 */
using UnityEngine;

namespace Buildings {
public class Propeller: MonoBehaviourAG {
	public float angularSpeed = 2.0f;
	
	private Transform t;
	private float angle;
	
	private void Awake() {
		this.t = transform;
	}
	
	public virtual void Update() {
		angle += angularSpeed * Time.deltaTime * 100;
		if (t != null) {
			t.localEulerAngles = new Vector3(0.0f, 0.0f, angle);
		}
	}
}
}
