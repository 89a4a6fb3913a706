using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// List paired with a HashSet so Add skips duplicates. Members are hidden with new, not overridden,
/// so calls through a List&lt;T&gt; reference bypass the set.
/// </summary>
public class HashList<T> : List<T>
{
    HashSet<T> _cachedItems = new HashSet<T>();

    public HashList() : base() { }
    public HashList(int capacity) : base(capacity) { }

    /// <summary>
    /// Checks if item exists and adds it.
    /// Use this method instead of Add to avoid repeated items.
    /// </summary>
    /// <param name="item">Element to add.</param>
    public new bool Add(T item)
    {
        // Null is rejected and never stored.
        if (item == null)
            return false;

        bool added = _cachedItems.Add(item);
        if (added)
            base.Add(item);
        return added;
    }
    /// <summary>
    /// Checks if item exists and removes it.
    /// Use this method instead of Remove to avoid error.
    /// </summary>
    /// <param name="item">Element to remove.</param>
    public new bool Remove(T item)
    {
        if (item == null)
            return false;

        // Short-circuits: the list is touched only if the set held the item.
        return (_cachedItems.Remove(item) && base.Remove(item));
    }
    /// <summary>
    /// Clears list and removes elements from cache.
    /// </summary>
    public new void Clear()
    {
        if (_cachedItems != null)
            _cachedItems.Clear();
        base.Clear();
    }

}
