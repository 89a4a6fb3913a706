/// <summary>
/// A button that shows a count of the player's (pills, diamonds, ...): when the count changes, OnCountChanged puts it
/// in numberText.
/// </summary>
public abstract class UIButtonWithCountBase : MonoBehaviourAG
{
	public tk2dTextMesh numberText;

	private int _shownCount = int.MinValue;

	public abstract int count { get; }

	protected Player player { get { return Singleton<Player>.GetInstance(); } }

	protected virtual void Update()
	{
		int _count = this.count;
		if (_count == this._shownCount)
			return;

		this._shownCount = _count;
		this.OnCountChanged(_count);
	}

	protected virtual void OnCountChanged(int _count)
	{
		if (this.numberText != null)
			this.numberText.text = _count.ToString();
	}
}
