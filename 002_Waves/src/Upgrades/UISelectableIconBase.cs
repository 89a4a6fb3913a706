using UnityEngine;

namespace Upgrades
{
	/// <summary>
	/// An icon with its own tk2dUIItem: a click on it calls OnClick, and once clicked, the next press anywhere else
	/// calls OnClickMissed when canMissClick allows it. SetStatus calls the handler of the status's look.
	/// </summary>
	public abstract class UISelectableIconBase : MonoBehaviour
	{
		private tk2dUIItem _uiItem;
		private bool _selected;

		public Status status { get; private set; }

		public virtual bool canMissClick { get { return true; } }

		protected Localization localization { get { return Localization.GetInstance(); } }

		protected virtual void Awake()
		{
			this._uiItem = this.GetComponent<tk2dUIItem>();
			if (this._uiItem == null)
				this._uiItem = this.gameObject.AddComponent<tk2dUIItem>();
			this._uiItem.OnClickUIItem += this.OnClickItem;
		}

		/// <summary>
		/// A press goes down before the click it starts comes up, so a miss is handled before another icon's click.
		/// </summary>
		protected virtual void Update()
		{
			if (!this._selected || !Input.GetMouseButtonDown(0))
				return;

			if (tk2dUIManager.Instance.PressedUIItem != this._uiItem && this.canMissClick)
			{
				this._selected = false;
				this.OnClickMissed();
			}
		}

		private void OnClickItem(tk2dUIItem _item)
		{
			this._selected = true;
			this.OnClick(_item);
		}

		public void SetStatus(Status _status)
		{
			this.status = _status;
			switch (_status)
			{
				case Status.Unlocked:
					this.OnUnlocked();
					break;
				case Status.Focus:
					this.OnFocused();
					break;
				default:
					this.OnLocked();
					break;
			}
		}

		protected virtual void OnClick(tk2dUIItem _item) { }

		protected virtual void OnClickMissed() { }

		protected virtual void OnUnlocked() { }

		protected virtual void OnFocused() { }

		protected virtual void OnLocked() { }
	}
}
