using System;
using UnityEngine;

namespace Controls
{
	/// <summary>
	/// One level of a place's menu (e.g. "basic_buy", "ob_upgrade"): its buttons in fixed slots. The game object is
	/// named like the level and shown while the level is set and the menu shown.
	/// </summary>
	public class Control : MonoBehaviour
	{
		public const int numSlots = 4;

		/// <summary>
		/// Begin while an upgrade of this level can be bought, End when none is left; in between the player lacks its price.
		/// </summary>
		public enum State
		{
			Begin,
			Middle,
			End
		}

		private readonly ControlButton[] _buttons = new ControlButton[numSlots];

		public Controller controller { get; private set; }

		/// <summary>
		/// The look of the level (e.g. "PL_0", "AB_1").
		/// </summary>
		public string id { get; private set; }

		public State state
		{
			get
			{
				var result = State.End;
				foreach (var button in _buttons)
				{
					if (button == null || button.type != ControlType.UpgradeButton)
						continue;
					if (button.state == ControlButton.State.Enabled)
						return State.Begin;
					if (button.state == ControlButton.State.NotEnoughOxygen)
						result = State.Middle;
				}
				return result;
			}
		}

		public static Control Create(Controller _controller, string _name, string _id)
		{
			var go = new GameObject(_name);
			go.SetActive(false);
			go.transform.SetParent(_controller.transform, false);
			var control = go.AddComponent<Control>();
			control.controller = _controller;
			control.id = _id;
			return control;
		}

		public ControlButton SetAction(ControlType _type, int _slot, string _name, string _icon, int _price = 0)
		{
			var button = GetOrCreateButton(_slot);
			button.SetAction(_type, new ControlContent { name = _name, price = _price, control = this }, _icon);
			return button;
		}

		public void SetDisabled(int _slot)
		{
			GetOrCreateButton(_slot).SetDisabled();
		}

		public ControlButton GetButton(int _slot)
		{
			return _buttons[_slot];
		}

		public void UpdateAction(int _slot, Action<ControlButton> _update)
		{
			var button = GetButton(_slot);
			if (button != null && _update != null)
				_update(button);
		}

		/// <summary>
		/// Refreshes the buttons: a sell button offers the building's refund, and each looks enabled or not.
		/// </summary>
		public void UpdateButtons(Buildings.Building _building)
		{
			foreach (var button in _buttons)
			{
				if (button == null)
					continue;
				if (button.type == ControlType.SellButton && button.content != null)
					button.SetPrice(_building != null ? -_building.salePrice : 0);
				button.UpdateLook();
			}
		}

		public void SetButtonsActive(bool _active)
		{
			foreach (var button in _buttons)
				if (button != null)
					button.uiItem.enabled = _active;
		}

		private ControlButton GetOrCreateButton(int _slot)
		{
			if (_buttons[_slot] == null)
				_buttons[_slot] = ControlButton.Create(this, _slot);
			return _buttons[_slot];
		}
	}
}
