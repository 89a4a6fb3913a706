using System;
using System.Collections.Generic;

namespace Libs.Generic.Extensions
{
	public static class Generic
	{
		public static void ForEach<T>(IEnumerable<T> _items, Action<T> _action)
		{
			foreach (T item in _items)
				_action(item);
		}

		/// <summary>
		/// The single flags set in _value, in the enum's order; Adrenaline | Bomb gives Adrenaline, then Bomb.
		/// </summary>
		public static IEnumerable<T> GetIndividualFlags<T>(this T _value) where T : struct, Enum
		{
			ulong bits = Convert.ToUInt64(_value);
			foreach (T flag in Enum.GetValues(typeof(T)))
			{
				ulong bit = Convert.ToUInt64(flag);
				if (bit != 0 && (bit & (bit - 1)) == 0 && (bits & bit) == bit)
					yield return flag;
			}
		}
	}
}
