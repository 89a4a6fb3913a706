public enum UIAnimatedWindowStatus
{
	Hidden,
	Showing,
	Shown,
	Hiding
}

/// <summary>
/// A window that UIWindowController keeps track of.
/// </summary>
public interface IUIWindow
{
	UIAnimatedWindowStatus status { get; }
}
