namespace NewUnits
{
	/// <summary>
	/// An enemy that hides as it walks: seen for rehideTime seconds, then hidden for hiddenTime seconds (towers and heroes
	/// cannot aim at it, its health bar is gone), then seen again, and so on.
	/// </summary>
	public class HideableUnit : EnemyUnit
	{
		private Timer _hideTimer = new Timer();

		public float hiddenTime { get; set; }
		public float rehideTime { get; set; }

		public override void OnSpawn()
		{
			base.OnSpawn();
			_hideTimer.time = 0f;
		}

		public override void Update()
		{
			base.Update();
			if (state == UnitState.Dead)
				return;
			var hidden = visibility == Visibility.Invisible;
			_hideTimer.Delay(hidden ? hiddenTime : rehideTime, () => SetHidden(!hidden));
		}

		private void SetHidden(bool _hidden)
		{
			visibility = _hidden ? Visibility.Invisible : Visibility.VisibleAll;
			SetHealthIndicatorHidden(_hidden);
		}
	}
}
