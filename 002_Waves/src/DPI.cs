using UnityEngine;

/// <summary>
/// Scales content by the screen's density, against the 160 dpi the layouts were made for.
/// </summary>
public static class DPI
{
	public static float scale
	{
		get { return Screen.dpi > 0f ? Screen.dpi / 160f : 1f; }
	}

	public static void ScaleTransform(Transform _transform)
	{
		_transform.localScale = _transform.localScale * scale;
	}
}
