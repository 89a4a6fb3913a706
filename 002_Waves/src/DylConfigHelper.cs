using UnityEngine;

/// <summary>
/// Number helpers for the values shown in info tables and panels; percents are fractions (0.1 is 10 %).
/// </summary>
public static class DylConfigHelper
{
	public static float AddPercents(float _value, float _percents)
	{
		return _value * (1f + _percents);
	}

	public static int ToPercents(float _value)
	{
		return Mathf.RoundToInt(_value * 100f);
	}

	public static int RoundToInt(float _value)
	{
		return Mathf.RoundToInt(_value);
	}

	public static string ToSpeedStringValue(float _speed)
	{
		return _speed.ToString("F1");
	}
}
