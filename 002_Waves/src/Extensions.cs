using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Extension methods that the game's files call without importing a namespace.
/// </summary>
public static class Extensions
{
	public static Vector2 ToVector2(this Vector3 _v)
	{
		return new Vector2(_v.x, _v.y);
	}

	/// <summary>
	/// z is 0.
	/// </summary>
	public static Vector3 ToVector3(this Vector2 _v)
	{
		return new Vector3(_v.x, _v.y, 0f);
	}

	/// <summary>
	/// Drops the fraction, towards zero.
	/// </summary>
	public static int ToInt(this float _value)
	{
		return (int)_value;
	}

	public static void ForEach<T>(this IEnumerable<T> _items, Action<T> _action)
	{
		foreach (T item in _items)
			_action(item);
	}

	/// <summary>
	/// Whether the ray meets the sphere; _distance is how far along the ray it enters it (0 when the ray starts inside),
	/// -1 when it misses.
	/// </summary>
	public static bool RaySphereIntersection(this Ray _ray, Vector3 _center, float _radius, out float _distance)
	{
		_distance = -1f;
		Vector3 m = _ray.origin - _center;
		float b = Vector3.Dot(m, _ray.direction);
		float c = Vector3.Dot(m, m) - _radius * _radius;
		// Starts outside and points away.
		if (c > 0f && b > 0f)
			return false;
		float discriminant = b * b - c;
		if (discriminant < 0f)
			return false;
		_distance = Mathf.Max(0f, -b - Mathf.Sqrt(discriminant));
		return true;
	}
}
