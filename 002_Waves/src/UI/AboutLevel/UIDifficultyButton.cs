/*
 * Difficulty button that forwards its tk2dUIItem click as an OnClick callback carrying itself and
 * toggles a glow sprite. Awake wires the click and starts unglowing; the item is fetched once and
 * cached.
 */
using System;
using UnityEngine;


namespace UI.AboutLevel
{
	public class UIDifficultyButton : MonoBehaviourAG
	{
		public tk2dSprite glowSprite;

		private tk2dUIItem _uiItem;

		public tk2dUIItem uiItem
		{
			get 
			{
				if (this._uiItem == null)
					this._uiItem = GetComponent<tk2dUIItem>();
				return this._uiItem;
			}
		}

		public Action<UIDifficultyButton> OnClick;

		private void Awake()
		{
			uiItem.OnClick += this._OnClick;
			SetGlowing(false);
		}

		private void _OnClick()
		{
			if (this.OnClick != null)
				this.OnClick(this);
		}

		public void SetGlowing(bool _glowing)
		{
			if (this.glowSprite == null)
				return;
			this.glowSprite.SetActive(_glowing);
		}
	}
}
