/*
 * Per-unit teleport that moves its unit back along its smoothed path by a distance; it stays
 * flagged used until a polled one-second timer clears it.
 */
using UnityEngine;

namespace NewUnits {
public class Teleport {
	protected EnemyUnit parentUnit;
	
	private Timer _disabledTimer = new Timer();

	public Teleport(EnemyUnit parentUnit) {
		// With a null unit, parentUnit stays null and TeleportMe does nothing.
		if (parentUnit == null) { return; }
		this.parentUnit = parentUnit;
		
	}
	
	public int nodeBeforeTeleport { get; set; }
	public bool used { get; set; }
	
	public void Update() {
		if (!used) { return; }
		
		_disabledTimer.Delay(1.0f, () => {
			Disable();
		});
	}

	public void TeleportMe(float _range, System.Action _onSuccess) {
		if (used || parentUnit == null) {return;}
		var pathContainer = parentUnit.pathContainer;
		if (pathContainer == null) { return; }
		int nodeCount = pathContainer.smoothNodes.Count;
		int currentNodeIndex = parentUnit.nodeIndex;
		
		float currentDistance = 0.0f;
		int desiredNodeindex = 0;
		// Walks back one segment at a time. With unit-length segments, range 2.5 and node 5, the
		// sum reaches 3 at i = 3, so the unit lands on node 3, two segments back; if the range is
		// never reached, it goes to node 0.
		for(int i = currentNodeIndex; i > 0; i--) {
			var currNode = pathContainer.smoothNodes[i];
			var nextNode = pathContainer.smoothNodes[i - 1];
			currentDistance += Vector2.Distance(currNode, nextNode);
			if (currentDistance >= _range) {
				desiredNodeindex = i;
				break;
			}
		}
		
		var newNode = pathContainer.smoothNodes[desiredNodeindex];
		used = true;
		parentUnit.nodeIndex = desiredNodeindex;
		parentUnit.SetPosition(newNode + parentUnit.pathOffset);
		// The switch radius is doubled for half a second after the jump.
		parentUnit.nodeSwitchRadius *= 2.0f;
		Timer.DelayAsync(0.5f, () => {
			parentUnit.nodeSwitchRadius *= 0.5f;
		});
		
		if(_onSuccess != null) _onSuccess();
	}
	
	public void Disable() {
		if (!used) {return;}
		used = false;
	}
}
}
