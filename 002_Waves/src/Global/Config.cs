using System;
using System.Collections.Generic;
using System.Reflection;

namespace Global
{
	/// <summary>
	/// The game's numbers, one nested class a subject (units, heroes, buildings, upgrades, shop), each in its own file.
	/// Levels and upgrades change them; ResetValues puts back what they were before the first level loaded.
	/// </summary>
	public static partial class Config
	{
		private static readonly Dictionary<MemberInfo, object> _defaults = Snapshot(typeof(Config));

		public static void ResetValues()
		{
			ConfigBase.ResetAllFields();
			Restore(typeof(Config));
		}

		/// <summary>
		/// Puts back the first values of the static fields and properties of a config class and the classes inside it.
		/// </summary>
		public static void Restore(Type _type)
		{
			foreach (var member in Members(_type))
				if (_defaults.TryGetValue(member, out var value))
					Set(member, value);
		}

		private static Dictionary<MemberInfo, object> Snapshot(Type _type)
		{
			var values = new Dictionary<MemberInfo, object>();
			foreach (var member in Members(_type))
				values[member] = member is FieldInfo f ? f.GetValue(null) : ((PropertyInfo)member).GetValue(null);
			return values;
		}

		private static IEnumerable<MemberInfo> Members(Type _type)
		{
			const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			if (_type != typeof(Config))
			{
				foreach (var f in _type.GetFields(flags))
					if (!f.IsLiteral && !f.IsInitOnly)
						yield return f;
				foreach (var p in _type.GetProperties(flags))
					if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
						yield return p;
			}
			foreach (var nested in _type.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
				foreach (var m in Members(nested))
					yield return m;
		}

		private static void Set(MemberInfo _member, object _value)
		{
			if (_member is FieldInfo f)
				f.SetValue(null, _value);
			else
				((PropertyInfo)_member).SetValue(null, _value);
		}
	}
}
