using UnityEngine;

/// <summary>
/// Checks that an inspector reference was set, and logs the ones that were not.
/// </summary>
public static class Assert
{
	public static void IsAssigned(object _reference)
	{
		IsAssigned(_reference, null);
	}

	public static void IsAssigned(object _reference, Object _context)
	{
		if (_reference == null || (_reference is Object unityObject && unityObject == null))
			Debug.LogError("Reference is not assigned" + (_context != null ? " in " + _context.name : ""));
	}
}
