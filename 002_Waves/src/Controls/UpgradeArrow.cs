namespace Controls
{
	/// <summary>
	/// The arrow over a building: bright while an upgrade can be bought (Active), faint while there is one the player
	/// cannot pay for yet (Inactive), hidden otherwise.
	/// </summary>
	public class UpgradeArrow : MonoBehaviourAG
	{
		public enum State
		{
			Active,
			Inactive,
			Disabled
		}

		public tk2dSprite sprite;

		public State state { get; private set; }

		public void SetState(State _state)
		{
			state = _state;
			SetActive(_state != State.Disabled);
			if (sprite != null)
				sprite.SetAlpha(_state == State.Active ? 1f : 0.5f);
		}
	}
}
