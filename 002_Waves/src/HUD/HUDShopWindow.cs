/*
 * Popup window that holds the shop icons and the shop bonus. Awake gives each icon a reference
 * back to the window, caches the sprites and text meshes under content, then hides content. Show
 * and Hide fade the cached elements' alpha over 0.2 s, and the shown flag changes at once, so
 * repeat calls during a fade are ignored. While shown, a mouse release whose pressed UI item is
 * neither an icon nor the shop bonus hides the window.
 */
using System.Collections.Generic;

namespace HUD
{
	public class HUDShopWindow : MonoBehaviourAG
	{
		public UnityEngine.GameObject content;
		public HUDShopIcon[] icons;
		public Bonuses.Shop shopBonus;

		public bool shown { get; private set; }
		/// <summary>
		/// Holds both tk2dBaseSprite and tk2dTextMesh components, so SetAlpha casts each entry to
		/// find its kind.
		/// </summary>
		private List<object> _cachedSprites = new List<object>();

		protected UI.Help.HelpController helpController { get { return MonoSingleton<UI.Help.HelpController>.GetInstance(); } }

		private bool _validClick
		{
			get
			{
				// A click counts as valid only when the pressed UI item is one of the icons or the
				// shop bonus; with nothing pressed it counts as a miss.
				tk2dUIItem _item = tk2dUIManager.Instance.PressedUIItem;
				if (_item == null || _item.gameObject == null)
					return false;

				foreach (var _icon in this.icons)
				{
					if (_icon != null && _icon.gameObject == _item.gameObject)
						return true;
				}

				if (shopBonus != null && shopBonus.gameObject == _item.gameObject)
					return true;

				return false;
			}
		}

		// Events
		protected virtual void Awake()
		{
			foreach (HUDShopIcon _icon in this.icons)
			{
				if (_icon == null)
					continue;

				_icon.shop = this;
			}

			// Cached once, so elements added under content later do not fade.
			this._cachedSprites.AddRange(this.content.GetComponentsInChildren<tk2dBaseSprite>());
			this._cachedSprites.AddRange(this.content.GetComponentsInChildren<tk2dTextMesh>());

			this.SetActive(false);
		}

		protected virtual void Update()
		{
			if (UnityEngine.Input.GetMouseButtonUp(0) && !this._validClick && this.shown)
			{
				this.OnClickMissed();
			}
		}

		// Methods
		public void Show()
		{
			if (this.shown)
				return;

			this.SetActive(true);
			this.shown = true;

			// Help is notified only after the fade-in has finished.
			MonoSingletonPersistent<Ease>.GetInstance().Alpha(0, 1f, 0.2f, EaseType.In, this.SetAlpha, () =>
			{
				this.helpController.OnClickHUDShop();
			});
		}

		public void Hide()
		{
			if (!this.shown)
				return;
			// Content stays active until the fade-out ends, but shown is already false, so Update
			// stops treating clicks as misses straight away.
			MonoSingletonPersistent<Ease>.GetInstance().Alpha(1f, 0, 0.2f, EaseType.Out, this.SetAlpha, () =>
			{
				this.SetActive(false);
			});
			this.shown = false;
		}

		public override void SetActive(bool _active)
		{
			if (this.content == null)
				return;

			this.content.SetActive(_active);
		}

		public virtual void SetAlpha(float _alpha)
		{
			if (this._cachedSprites == null)
				return;

			foreach (var _baseSprite in this._cachedSprites)
			{
				tk2dSprite _sprite = _baseSprite as tk2dSprite;
				tk2dTextMesh _textMesh = _baseSprite as tk2dTextMesh;

				if (_sprite == null && _textMesh == null)
					continue;
				if (_sprite != null)
					_sprite.SetAlpha(_alpha);
				if (_textMesh != null)
					_textMesh.SetAlpha(_alpha);
			}
		}

		private void OnClickMissed()
		{
			// Hide if clicked on it by mistake
			this.Hide();
		}
	}
}
