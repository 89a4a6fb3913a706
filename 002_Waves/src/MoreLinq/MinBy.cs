using System;
using System.Collections.Generic;

namespace MoreLinq
{
	public static partial class MoreEnumerable
	{
		/// <summary>
		/// The element with the smallest key; the first of equals. Throws on an empty sequence.
		/// </summary>
		public static TSource MinBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> selector)
		{
			var comparer = Comparer<TKey>.Default;
			using (var e = source.GetEnumerator())
			{
				if (!e.MoveNext())
					throw new InvalidOperationException("Sequence contains no elements");
				TSource min = e.Current;
				TKey minKey = selector(min);
				while (e.MoveNext())
				{
					TKey key = selector(e.Current);
					if (comparer.Compare(key, minKey) < 0)
					{
						min = e.Current;
						minKey = key;
					}
				}
				return min;
			}
		}
	}
}
