using System;
using System.Collections.Generic;
using NewUnits;
using UnityEngine;

namespace Spartial
{
	/// <summary>
	/// The grid of units: square columns, made when first asked for. Units move from column to column as they walk
	/// (UpdateItem); buildings and swamps select the columns under their range once and look only at the units in them.
	/// </summary>
	public class QuadTree : MonoSingleton<QuadTree>
	{
		private const float columnSize = 0.25f;
		// Units whose middle is just outside a range still touch it.
		private const float rangeMargin = 0.1f;

		private Dictionary<Vector2i, GridColumn> _columns = new Dictionary<Vector2i, GridColumn>(new Vector2i());

		/// <summary>
		/// Raised when a unit leaves the grid (it died or left the level).
		/// </summary>
		public Action<Unit> OnItemRemoved;

		public List<GridColumn> SelectColumn(Bounds2D _bounds)
		{
			var columns = new List<GridColumn>();
			var min = GetCell(_bounds.min);
			var max = GetCell(_bounds.max);
			for (int x = min.x; x <= max.x; x++)
			{
				for (int y = min.y; y <= max.y; y++)
				{
					columns.Add(GetColumn(new Vector2i(x, y)));
				}
			}
			return columns;
		}

		public List<GridColumn> SelectColumn(Buildings.Building _building)
		{
			return SelectColumn(new Bounds2D(_building.position, (_building.radius + Vector2.one * rangeMargin) * 2f));
		}

		public void UpdateItem(Unit _unit)
		{
			var column = GetColumn(GetCell(_unit.position));
			if (_unit.gridColumn == column)
				return;
			if (_unit.gridColumn != null)
				_unit.gridColumn.RemoveItem(_unit);
			column.InsertItem(_unit);
		}

		public void RemoveItem(Unit _unit)
		{
			if (_unit.gridColumn == null)
				return;
			_unit.gridColumn.RemoveItem(_unit);
			if (OnItemRemoved != null)
				OnItemRemoved(_unit);
		}

		private static Vector2i GetCell(Vector2 _position)
		{
			return new Vector2i(Mathf.FloorToInt(_position.x / columnSize), Mathf.FloorToInt(_position.y / columnSize));
		}

		private GridColumn GetColumn(Vector2i _cell)
		{
			GridColumn column;
			if (!_columns.TryGetValue(_cell, out column))
			{
				var center = new Vector2((_cell.x + 0.5f) * columnSize, (_cell.y + 0.5f) * columnSize);
				_columns[_cell] = column = new GridColumn(center, Vector2.one * columnSize);
			}
			return column;
		}
	}
}
