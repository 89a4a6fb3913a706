namespace UI
{
	/// <summary>
	/// A window of tips, loaded with its own scene.
	/// </summary>
	public class TipsBase<T> : UIAnimatedWindow<T> where T : IMonoSingleton
	{
	}
}
