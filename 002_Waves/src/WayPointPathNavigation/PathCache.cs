/*
 * Keeps path containers keyed by their hash code so that a matching request can reuse a path
 * already built. Contains returns the stored instance for a probe with the same hash, or null, and
 * Flush empties the store.
 */
using UnityEngine;
using System.Collections.Generic;

namespace WayPointPathNavigation
{
    public class PathCache
    {
        private Dictionary<int, PathContainer> _cache = new Dictionary<int, PathContainer>();

        public PathCache()
        {
        }

        public void Add(PathContainer _container)
        {
            if (_container == null)
            {
                Debug.Log("Null container to insert into cache!");
                return;
            }

            // Dictionary.Add throws if this hash is already stored, so callers check Contains
            // first.
            _cache.Add(_container.GetHashCode(), _container);
        }

        public PathContainer Contains(PathContainer _container)
        {
            if (_container == null)
                return null;
            if (_cache.ContainsKey(_container.GetHashCode()))
                return _cache[_container.GetHashCode()];

            return null;
        }

        public void Flush()
        {
            _cache.Clear();
        }
    }
}
