using UnityEngine;

namespace NewUnits
{
	/// <summary>
	/// The flash on a unit struck by the electric-shock bonus: shown for the time given, hidden otherwise.
	/// </summary>
	public class ElectricShockEffect : MonoBehaviourAG
	{
		private float _timeLeft;

		public void Prewarm()
		{
			ForceHide();
		}

		public void Show(float _duration)
		{
			_timeLeft = _duration;
			SetActive(true);
		}

		public void ForceHide()
		{
			_timeLeft = 0f;
			SetActive(false);
		}

		private void Update()
		{
			_timeLeft -= Time.deltaTime;
			if (_timeLeft <= 0f)
				SetActive(false);
		}
	}
}
