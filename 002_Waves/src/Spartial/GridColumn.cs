/*
 * One cell of a spatial grid that holds a set of units. Inserting or removing a unit also sets or
 * clears the unit's link back to the column. After Destroy, the set is gone and the column must
 * not be used.
 */
using System.Collections.Generic;
using NewUnits;
using UnityEngine;

namespace Spartial
{
	public class GridColumn
	{
		public Vector2 position;
		public Vector2 size;
		private HashSet<Unit> _items = new HashSet<Unit>();

		public GridColumn(Vector2 position, Vector2 size)
		{
			this.position = position;
			this.size = size;
		}

		/// <summary>
		/// The position is used as the center, matching the gizmo drawn below.
		/// </summary>
		public Bounds2D bounds { get { return new Bounds2D(position, size); } }
		public HashSet<Unit> items { get { return _items; } }

		public void OnDrawGizmos()
		{
			Gizmos.DrawWireCube(position, size);
		}

		public void RemoveItem(Unit item)
		{
			if (item == null)
				return;
			items.Remove(item);
			// Clears the back-reference after removal, so the unit no longer points to any column.
			item.gridColumn = null;
		}

		public void InsertItem(Unit item)
		{
			if (item == null)
				return;
			item.gridColumn = this;
			items.Add(item);
		}

		public void Destroy()
		{
			if(_items != null)
				_items.Clear();
			_items = null;
		}
	}
}
