using UnityEngine;

/// <summary>
/// Maths helpers.
/// </summary>
public static class MathExt
{
	/// <summary>
	/// The angle in radians of the direction (x, y), from the x axis.
	/// </summary>
	public static float FastAtan2(float _y, float _x)
	{
		return Mathf.Atan2(_y, _x);
	}

	public static float Round2Places(float _value)
	{
		return Mathf.Round(_value * 100f) / 100f;
	}
}
