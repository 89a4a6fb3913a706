using UnityEngine;

namespace UI
{
	/// <summary>
	/// A count button that pulses, growing and shrinking by a tenth each half second, while the count reaches
	/// countNeededForActivation, and keeps its own size otherwise.
	/// </summary>
	public abstract class UIPulsingButton : UIButtonWithCountBase
	{
		private Timer _pulseTimer = new Timer();
		private Vector3 _initScale;

		protected virtual int countNeededForActivation { get { return 1; } }

		protected virtual void Awake()
		{
			this._initScale = this.localScale;
		}

		protected override void Update()
		{
			base.Update();

			if (this.count >= this.countNeededForActivation)
			{
				this.localScale = this._initScale * this._pulseTimer.Loop(1f, 1.1f, 0.5f);
			}
			else
			{
				this._pulseTimer.time = 0f;
				this.localScale = this._initScale;
			}
		}
	}
}
