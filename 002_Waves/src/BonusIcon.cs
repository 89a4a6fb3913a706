/// <summary>
/// Fills a bonus icon by setting its UI mask height to 0.2 times the given fraction, then
/// rebuilding the mask; does nothing without a mask.
/// </summary>
public class BonusIcon : UnityEngine.MonoBehaviour
{
	public tk2dUIMask mask;

	// Events
	private void Awake()
	{
		Assert.IsAssigned(this.mask);
	}

	// Methods
	public void SetActivePercents(float _normalizedPercents)
	{
		if (this.mask == null)
			return;

		UnityEngine.Vector2 _size = this.mask.size;
		_size.y = 0.2f * _normalizedPercents;
		this.mask.size = _size;

		this.mask.Build();
	}
}
