/*
 * Gives subclasses a shortcut to the localization singleton and an empty, overridable Awake.
 */
using UI;
using UnityEngine;

namespace Tips {
	public class TipContentBase : MonoBehaviourAG {
		
		// Access localization data.
		protected DYLLocalization localization { get { return Localization.GetInstance(); } }


		protected virtual void Awake() {
		}
	}

}
