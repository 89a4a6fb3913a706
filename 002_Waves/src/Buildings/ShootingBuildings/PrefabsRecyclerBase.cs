using System.Collections.Generic;
using UnityEngine;

namespace Buildings.ShootingBuildings
{
	/// <summary>
	/// A pool of copies of a prefab line: hands out a free one, or a new copy when all are taken.
	/// </summary>
	public class PrefabsRecyclerBase<T> where T : Line
	{
		private readonly List<T> _prefabs = new List<T>();

		public PrefabsRecyclerBase(T _prefab)
		{
			EnqueueUnusedProjectile(_prefab);
		}

		public T availablePrefab
		{
			get
			{
				foreach (var prefab in _prefabs)
				{
					if (prefab != null && !DequeueCondition(prefab))
						return prefab;
				}
				var copy = Object.Instantiate(_prefabs[0]);
				EnqueueUnusedProjectile(copy);
				return copy;
			}
		}

		/// <summary>
		/// Takes back a line that is done (or a new one) into the pool.
		/// </summary>
		public void EnqueueUnusedProjectile(T _prefab)
		{
			if (_prefab == null)
				return;
			_prefab.recycler = this as PrefabsRecyclerBase<Line>;
			if (!_prefabs.Contains(_prefab))
				_prefabs.Add(_prefab);
		}

		/// <summary>
		/// Whether a pooled line is still taken.
		/// </summary>
		protected virtual bool DequeueCondition(T _prefab)
		{
			return _prefab.gameObject.activeSelf;
		}
	}
}
