using System;
using InfoTables;
using UnityEngine;

namespace Controls
{
	/// <summary>
	/// One button of a menu level: its action (ControlContent), icon and price. It is enabled while the player has its
	/// price and, for an upgrade, while its building can take one; a pressed button hands its action to the controller,
	/// a held one shows its info table.
	/// </summary>
	public class ControlButton : MonoBehaviour
	{
		public enum State
		{
			Enabled,
			NotEnoughOxygen,
			Disabled,
			End
		}

		public tk2dUIItem uiItem;
		public tk2dSprite icon;
		public tk2dTextMesh priceText;

		private bool _disabled;
		private bool _ended;

		public ControlType type { get; private set; }
		public ControlContent content { get; private set; }
		public InfoTableContent infoTableContent { get; private set; }

		/// <summary>
		/// How many steps of a repeatable upgrade were bought.
		/// </summary>
		public int indicatorLevel { get; private set; }

		public State state
		{
			get
			{
				if (_ended)
					return State.End;
				if (_disabled || content == null)
					return State.Disabled;
				var building = content.control.controller.building;
				if (type == ControlType.UpgradeButton && building != null && !building.CanPerformAction())
					return State.Disabled;
				return Player.GetInstance().oxygen + content.price < 0 ? State.NotEnoughOxygen : State.Enabled;
			}
		}

		public static ControlButton Create(Control _control, int _slot)
		{
			var go = new GameObject("Button" + _slot);
			go.transform.SetParent(_control.transform, false);
			var button = go.AddComponent<ControlButton>();
			button.icon = go.AddComponent<tk2dSprite>();
			button.uiItem = go.AddComponent<tk2dUIItem>();
			var price = new GameObject("Price");
			price.transform.SetParent(go.transform, false);
			button.priceText = price.AddComponent<tk2dTextMesh>();
			button.uiItem.OnDown += () => _control.controller.HoverOver(button.content);
			button.uiItem.OnRelease += () => _control.controller.HoverOut(button.content);
			button.uiItem.OnClick += () => _control.controller.Press(button.content);
			return button;
		}

		public void SetAction(ControlType _type, ControlContent _content, string _icon)
		{
			type = _type;
			content = _content;
			content.controlButton = this;
			_disabled = _ended = false;
			indicatorLevel = 0;
			infoTableContent = null;
			SetIcon(_icon);
			SetPrice(_content.price);
			UpdateLook();
		}

		/// <summary>
		/// A slot whose building is not offered: no action, shown disabled.
		/// </summary>
		public void SetDisabled()
		{
			content = null;
			_disabled = true;
			SetPrice(0);
			UpdateLook();
		}

		public void DisableUpgrade()
		{
			_disabled = true;
			UpdateLook();
		}

		public void SetEndUpgrade()
		{
			_ended = true;
			UpdateLook();
		}

		public void IncreaseIndicatorLevel()
		{
			indicatorLevel++;
		}

		public void SetIcon(string _icon)
		{
			icon.SetSpriteByID(_icon);
		}

		/// <summary>
		/// Shows what the player pays, or gets back for a sale.
		/// </summary>
		public void SetPrice(int _price)
		{
			if (content != null)
				content.price = _price;
			priceText.text = _price != 0 ? Mathf.Abs(_price).ToString() : "";
		}

		public void SetInfoTableContent(string _localizationID, Action<InfoTableContent> _fill = null)
		{
			infoTableContent = new InfoTableContent(_localizationID);
			if (_fill != null)
				_fill(infoTableContent);
		}

		public void UpdateLook()
		{
			icon.SetAlpha(state == State.Enabled ? 1f : 0.5f);
		}
	}
}
