/*
 * Rebuilds the restriction list on each SetRestrictions call. It clears the container, then
 * clones, for each row, the prefab whose name equals the restriction type's name. Each clone
 * stacks below the previous one by its extents height and shows a separator line except on the
 * last.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace UI.AboutLevel
{
	public class UIGameRestrictions : MonoBehaviourAG
	{
		public Transform container;
		public List<UIGameRestrictionRow> rowsPrefabs = new List<UIGameRestrictionRow>();

		protected DYLLocalization localization
		{
			get
			{
				return MonoSingleton<DYLLocalization>.GetInstance();
			}
		}

		private void Awake()
		{
		}

		public void SetRestrictions(GameRestrictionsContainer _container)
		{
			// Old rows are destroyed even when the new container is null, leaving an empty list.
			foreach (Transform child in this.container)
			{
				if (child != null)
					Destroy(child.gameObject);
			}

			if (_container == null)
				return;
			float y = 0;
			if (_container.rows == null)
				return;
			int i = 0;
			foreach (var row in _container.rows)
			{
				if (row.Value == null)
					continue;
				var newRow = this.rowsPrefabs.Find(_p => _p.name == row.Value.type.ToString());
				if (newRow == null)
					continue;
				newRow = Instantiate(newRow) as UIGameRestrictionRow;
				if (newRow == null)
					continue;
				newRow.parent = this.container;
				newRow.localPosition = new Vector3(0, y, 0);
				newRow.SetTitle(row.Value.localizationID);
				newRow.SetActive(true);
				// For example, rows 0.5 high land at y 0, -0.5 and -1.
				y -= newRow.extents.y;
				i++;
				newRow.SetLineActive(i < _container.rows.Count);
			}
		}
	}
}
