using System;
using System.Collections;
using System.Collections.Generic;
using Buildings;
using InfoTables;
using UnityEngine;

namespace Controls
{
	/// <summary>
	/// A place's menu: levels of buttons by name (the place's buy menu, the platform's unlock menu, the building's
	/// upgrade menus), one of them set. A press on an enabled button pays its price (a sell button pays back the
	/// building's refund) and raises OnAction; a button whose price the player lacks takes no press.
	/// </summary>
	public class Controller : MonoBehaviour
	{
		private const float hideTime = 0.15f;

		public Action<ControlContent> OnAction;
		public Action<ControlContent> OnHoverOver;
		public Action<ControlContent> OnHoverOut;
		public Action OnShow;
		public Action OnShown;
		public Action OnHidden;

		private readonly Dictionary<string, Control> _levels = new Dictionary<string, Control>();
		private Control _control;

		public Building building { get; set; }
		public bool shown { get; private set; }
		public bool hiding { get; private set; }

		/// <summary>
		/// The info table shown beside the menu: the place's or building's, or the held button's.
		/// </summary>
		public InfoTableContent aboutInfoTable { get; private set; }

		public Vector3 localScale
		{
			get { return transform.localScale; }
		}

		public Control.State state
		{
			get { return _control != null ? _control.state : Control.State.End; }
		}

		public void AddLevel(string _name, string _id, Action<Control> _setup)
		{
			Control control;
			if (!_levels.TryGetValue(_name, out control))
			{
				control = Control.Create(this, _name, _id);
				_levels.Add(_name, control);
			}
			if (_setup != null)
				_setup(control);
		}

		public void SetControl(string _name, Action<Control> _action)
		{
			Control control;
			if (_levels.TryGetValue(_name, out control) && _action != null)
				_action(control);
		}

		public void SetLevelImmediately(string _name)
		{
			Control control;
			if (!_levels.TryGetValue(_name, out control))
				return;
			if (_control != null)
				_control.gameObject.SetActive(false);
			_control = control;
			_control.gameObject.SetActive(shown);
		}

		/// <summary>
		/// The menu has no switching animation: the level is set at once.
		/// </summary>
		public void SetLevel(string _name)
		{
			SetLevelImmediately(_name);
		}

		public void SetLevelWithUpdate(string _name)
		{
			SetLevelImmediately(_name);
			UpdateDisabledButtons();
		}

		/// <summary>
		/// Removes every level.
		/// </summary>
		public void Destroy()
		{
			foreach (var control in _levels.Values)
			{
				control.gameObject.SetActive(false);
				Destroy(control.gameObject);
			}
			_levels.Clear();
			_control = null;
		}

		/// <summary>
		/// A press on the place: shows the menu, or hides it when shown.
		/// </summary>
		public void UpdateControls()
		{
			if (shown && !hiding)
				Hide();
			else
				Show();
		}

		public void UpdateDisabledButtons()
		{
			if (_control != null)
				_control.UpdateButtons(building);
		}

		public void SetAllButtonsActive(bool _active)
		{
			foreach (var control in _levels.Values)
				control.SetButtonsActive(_active);
		}

		public void ShowAboutInfoTable(InfoTableContent _content)
		{
			aboutInfoTable = _content;
		}

		/// <summary>
		/// A button press: taken only while the button is enabled; the price is paid before OnAction is raised.
		/// </summary>
		public void Press(ControlContent _content)
		{
			if (_content == null || _content.controlButton == null)
				return;
			var button = _content.controlButton;
			if (button.type == ControlType.SellButton)
				button.SetPrice(building != null ? -building.salePrice : 0);
			if (button.state != ControlButton.State.Enabled)
				return;
			Player.GetInstance().AddOxygen(_content.price);
			if (OnAction != null)
				OnAction(_content);
			UpdateDisabledButtons();
		}

		public void HoverOver(ControlContent _content)
		{
			if (_content == null)
				return;
			if (_content.controlButton.infoTableContent != null)
				ShowAboutInfoTable(_content.controlButton.infoTableContent);
			if (OnHoverOver != null)
				OnHoverOver(_content);
		}

		public void HoverOut(ControlContent _content)
		{
			if (_content != null && OnHoverOut != null)
				OnHoverOut(_content);
		}

		public void Hide()
		{
			if (shown && !hiding)
				StartCoroutine(Hiding());
		}

		private void Show()
		{
			StopAllCoroutines();
			hiding = false;
			transform.localScale = Vector3.one;
			UpdateDisabledButtons();
			shown = true;
			if (_control != null)
				_control.gameObject.SetActive(true);
			if (OnShow != null)
				OnShow();
			if (OnShown != null)
				OnShown();
		}

		private IEnumerator Hiding()
		{
			hiding = true;
			for (float t = 0f; t < hideTime; t += Time.unscaledDeltaTime)
			{
				transform.localScale = Vector3.one * (1f - t / hideTime);
				yield return null;
			}
			foreach (var control in _levels.Values)
				control.gameObject.SetActive(false);
			transform.localScale = Vector3.one;
			hiding = false;
			shown = false;
			if (OnHidden != null)
				OnHidden();
		}
	}
}
