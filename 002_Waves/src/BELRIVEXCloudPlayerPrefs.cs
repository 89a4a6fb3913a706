/*
 * Wraps Unity PlayerPrefs and remembers, in a static map, the value type of every key read or
 * written through it. ToDictionary turns the remembered keys that still exist into nested entries
 * holding a valueType and a value. Deserialize takes that shape back: it wipes local prefs first,
 * then rewrites each entry through the setters, which rebuilds the map. Keys written directly with
 * PlayerPrefs never enter the map and are not exported.
 */
using System.Collections.Generic;
using UnityEngine;

public class BELRIVEXCloudPlayerPrefs
{
	enum Type { Float, Int, String, Removed}

	/// <summary>
	/// Holds only the type of the latest access per key, so reading a key set as Int with GetFloat
	/// records Float. The map starts empty in each run, so a key counts only after code in this run
	/// touches it.
	/// </summary>
	static Dictionary<string, Type> propertyKeys = new Dictionary<string, Type>(); 

	public static void DeleteAll()
	{
		OnPropertiesRemovedAll();
		PlayerPrefs.DeleteAll();
	}

	public static void DeleteKey(string key)
	{
		OnPropertyRemoved(key);
		PlayerPrefs.DeleteKey(key);
	}

	public static float GetFloat(string key, float defaultValue = 0.0f)
	{
		OnPropertyUsed(key, Type.Float);
		return PlayerPrefs.GetFloat(key, defaultValue);
	}

	public static int GetInt(string key, int defaultValue = 0)
	{
		OnPropertyUsed(key, Type.Int);
		return PlayerPrefs.GetInt(key, defaultValue);
	}

	public static string GetString(string key, string defaultValue = "")
	{
		OnPropertyUsed(key, Type.String);
		return PlayerPrefs.GetString(key, defaultValue);
	}

	public static bool HasKey(string key)
	{
		return PlayerPrefs.HasKey(key);
	}

	public static void Save()
	{
		PlayerPrefs.Save();
	}

	public static void SetFloat(string key, float value)
	{
		PlayerPrefs.SetFloat(key, value);
		OnPropertyUsed(key, Type.Float);
	}

	public static void SetInt(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
		OnPropertyUsed(key, Type.Int);
	}

	public static void SetString(string key, string value)
	{
		PlayerPrefs.SetString(key, value);
		OnPropertyUsed(key, Type.String);
	}

	public static Dictionary<string, object> ToDictionary()
	{
		if (propertyKeys == null)
			return null;

		Dictionary<string, object> prefs = new Dictionary<string, object>();
		foreach (var pair in propertyKeys)
		{
			string key = pair.Key;

			// Keys that were only read while absent, or were deleted, are skipped here.
			if (!PlayerPrefs.HasKey(key))
				continue;

			Type type = pair.Value;
			object value = null;
			switch (type)
			{
				case Type.Float:
					value = PlayerPrefs.GetFloat(key);
					break;
				case Type.Int:
					value = PlayerPrefs.GetInt(key);
					break;
				case Type.String:
					value = PlayerPrefs.GetString(key);
					break;
			}

			Dictionary<string, object> kvp = new Dictionary<string, object>();
			kvp.Add("valueType", type);
			kvp.Add("value", value);
			prefs.Add(key, kvp);
		}
		return prefs;
	}

	static void OnPropertyUsed(string key, Type type)
	{
		if (string.IsNullOrEmpty(key))
			return;
		propertyKeys[key] = type;
	}

	static void OnPropertyRemoved(string key)
	{
		OnPropertyUsed(key, Type.Removed);
	}

	static void OnPropertiesRemovedAll()
	{
		propertyKeys.Clear();
	}

	public static void Deserialize(Dictionary<string, object> prefs)
	{
		// This wipes every local pref, including keys written outside this class, and empties
		// propertyKeys. Restored values are recorded again, so the next export holds them.
		DeleteAll();

		foreach (var pair in prefs)
		{
			string key = pair.Key;
			Dictionary<string, object> kvp = pair.Value as Dictionary<string, object>;

			if (kvp == null)
				continue;

			try
			{
				object value = null;
				Type type = Type.Float;
				if (kvp.TryGetValue("valueType", out value))
				{
					// Enum.Parse accepts a name or a numeric string, so "Int" and "1" both give
					// Type.Int. A number with no member, such as "7", parses without error and
					// reaches the default case. An unknown name or a null valueType throws into
					// the catch below, which logs the error and moves on to the next key.
					type = (Type) System.Enum.Parse(typeof(Type), value.ToString());
				}
				else
				{
					Debug.LogError("valueType not found!");
					continue;
				}

				if (!kvp.TryGetValue("value", out value))
					continue;

				switch (type)
				{
					case Type.Float:
						// Convert accepts whatever boxed numeric type the decoded entry holds,
						// such as a long or a double.
						SetFloat(key, System.Convert.ToSingle(value));
						break;
					case Type.Int:
						SetInt(key, System.Convert.ToInt32(value));
						break;
					case Type.String:
						SetString(key, value.ToString());
						break;
					case Type.Removed:
						// Deleted without going through the setters, so the key stays out of
						// propertyKeys after the earlier DeleteAll.
						PlayerPrefs.DeleteKey(key);
						break;
					default:
						Debug.Log("Invalid type " + key + " / " + value.GetType());
						break;
				}
			}
			catch (System.Exception e)
			{
				Debug.LogException(e);
			}
		}
	}
}
