// Stand-in for the Unity engine's PlayerPrefs (UnityEngine): kept in a JSON file at EngineHost.PrefsPath, so progress outlives a run.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		// Each value is kept with its kind: "i" int, "f" float, "s" string.
		private static Dictionary<string, string[]> _values;

		private static Dictionary<string, string[]> Values
		{
			get
			{
				if (_values == null)
				{
					var path = EngineHost.PrefsPath;
					_values = File.Exists(path)
						? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path)) ?? new Dictionary<string, string[]>()
						: new Dictionary<string, string[]>();
				}
				return _values;
			}
		}

		internal static void Forget()
		{
			_values = null;
		}

		private static void Set(string key, string kind, string value)
		{
			Values[key] = new[] { kind, value };
			// Each set is written to the file at once, while Unity keeps changes in memory until
			// Save is called or the application quits.
			Save();
		}

		private static string Get(string key, string kind)
		{
			return Values.TryGetValue(key, out var v) && v[0] == kind ? v[1] : null;
		}

		public static void SetInt(string key, int value)
		{
			Set(key, "i", value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, "f", value.ToString("R", CultureInfo.InvariantCulture));
		}

		public static void SetString(string key, string value)
		{
			Set(key, "s", value ?? "");
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			var v = Get(key, "i");
			return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			var v = Get(key, "f");
			return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return Get(key, "s") ?? defaultValue;
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			if (Values.Remove(key))
				Save();
		}

		public static void DeleteAll()
		{
			Values.Clear();
			Save();
		}

		public static void Save()
		{
			var path = EngineHost.PrefsPath;
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonSerializer.Serialize(Values));
		}
	}
}
