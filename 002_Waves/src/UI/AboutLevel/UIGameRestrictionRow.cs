/*
 * One row of the restrictions list: a localized title, an optional separator line, and extents
 * whose height the list uses to stack rows. center offsets the row's position by localCenter.
 */
using UnityEngine;

namespace UI.AboutLevel
{
	public class UIGameRestrictionRow : MonoBehaviourAG
	{
		public tk2dTextMesh title;
		public tk2dSprite line;
		public Vector2 localCenter;
		/// <summary>
		/// Defaults to one unit, so unsized rows step down by 1.
		/// </summary>
		public Vector2 extents = Vector2.one;

		public Vector3 center
		{
			get
			{
				return this.position + this.localCenter.ToVector3();
			}
		}

		protected DYLLocalization localization
		{
			get
			{
				return MonoSingleton<DYLLocalization>.GetInstance();
			}
		}

		private void Awake()
		{
			Assert.IsAssigned(title);
		}

		public void SetTitle(string _localizationID)
		{
			if (this.title == null)
				return;
			this.title.text = this.localization.GetValue(_localizationID);
		}

		public void SetLineActive(bool _active)
		{
			if (this.line == null)
				return;
			this.line.SetActive(_active);
		}
	}
}
