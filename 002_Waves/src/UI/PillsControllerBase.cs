using UnityEngine;
using System.Collections.Generic;

namespace UI {
	public class PillsControllerBase<T> : MonoBehaviourAG
		where T : PillBase
	{
		public List<T> pills = new List<T>();

		protected virtual void Awake() {
		}

		/// <summary>
		/// Shows the pills.
		/// We dont want to add or remove pills elements from the list. They are authored.
		/// So we just hide or show from the begining of the list. 
		/// </summary>
		/// <param name="_numPills">Number pills.</param>
		public virtual void ShowPills(int _numPills) {
			for(int i=0;i<this.pills.Count;++i) {
				T pill = this.pills[i];
				// Pills from index _numPills on are hidden; e.g. 3 of 5 shows the first three.
				pill.SetHidden(i >= _numPills);
			}
		}

		/// <summary>
		/// Sets the score.
		/// </summary>
		/// <param name="_score">New Score.</param>
		public void SetScore(int _score) {
			// A score equal to the pill count is valid and lights every pill; out-of-range values
			// change nothing.
			if(_score < 0 || _score > this.pills.Count) {
				Debug.Log("Error, invalid score " + _score);
				return;
			}
			

			for(int i=0;i<this.pills.Count;++i) {
				T pill = this.pills[i];
				pill.SetActive(i < _score);
			}
		}

		public void HidePills() {
			foreach(T pill in this.pills) {
				// Null entries are skipped here only; ShowPills and SetScore would throw on them.
				if(pill != null) pill.SetActive(false);
			}
		}

	}
}
