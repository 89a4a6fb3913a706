/*
 * Keeps a tk2d button's up and down sliced sprites, and its box collider, wide enough for its
 * label, and chooses the label from a localization lookup or a fallback string. Awake sets the
 * first text and sizes the button. Update polls every frame, in the editor too, for label changes
 * made elsewhere: it re-sizes when the label differs from the text recorded before the last
 * SetText, and it reapplies casing when the uppercase flag flips. _localized decides whether the
 * fallback string may overwrite the label.
 */
using UnityEngine;
using System;

namespace UI
{
	[ExecuteInEditMode]
	public class FitButtonToText : MonoBehaviourAG
	{
		public tk2dSlicedSprite upSprite;
		public tk2dSlicedSprite downSprite;
		public tk2dTextMesh buttonText;
		public string fallbackText = "Text";
		public string localizationID;
		public bool uppercase;

		public bool fixSizeToText = true;
		public bool useFallbackText = true;

		/// <summary>
		/// Once true, UpdateFallbackText stops forcing fallbackText back onto the label.
		/// </summary>
		private bool _localized;

		/// <summary>
		/// Holds the label text from before the latest SetText; Update re-sizes whenever the
		/// current label differs from it.
		/// </summary>
		private string _lastText;
		private bool _lastUppercase;

		protected DYLLocalization localization
		{
			get
			{
				return MonoSingleton<DYLLocalization>.Instance;
			}
		}

		void Awake ()
		{
			Assert.IsAssigned(upSprite);
			Assert.IsAssigned(downSprite);
			Assert.IsAssigned(buttonText);

			if (string.IsNullOrEmpty(localizationID))
			{
				if (useFallbackText) SetText(fallbackText);
			}
			else
			{
				// Only a non-empty translation replaces the text and marks the button as
				// localized; otherwise RefreshButton may still apply the fallback.
				string v = localization.GetValueANSIOnly(localizationID);

				if (!string.IsNullOrEmpty(v))
				{
					SetText(v);
					_localized = true;
				}
			}

			RefreshButton();
		}

		void Update ()
		{
			if (buttonText == null) return;

			if (_lastText != buttonText.text)
			{
				RefreshButton();
			}

			UpdateFallbackText();

			if (_lastUppercase != uppercase)
			{
				UpdateText();
			}

			_lastUppercase = uppercase;
		}

		public void RefreshButton ()
		{
			if (!fixSizeToText || buttonText == null) return;

			UpdateFallbackText();

			Bounds boundsTextMesh = buttonText.GetEstimatedMeshBoundsForString(buttonText.text);

			if (upSprite != null)
			{
				Bounds boundsUpSprite = upSprite.CurrentSprite.GetBounds();

				// Width is the text width, plus the left and right border fractions scaled by the
				// sprite width, plus 12 units of padding. For example, text 100 wide, borders 0.1
				// each and a sprite 50 wide give 100 + 5 + 5 + 12 = 122; the height keeps the
				// sprite's own.
				float x = boundsTextMesh.size.x + upSprite.borderLeft * boundsUpSprite.size.x + upSprite.borderRight * boundsUpSprite.size.x + 12;

				float y = boundsUpSprite.size.y;

				upSprite.dimensions = new Vector2(x, y);

				// The collider follows the up sprite's new size, so the clickable area grows with
				// the text; its depth is fixed at 1.
				BoxCollider box = collider as BoxCollider;

				if (box != null)
				{
					box.size = new Vector3(x, y, 1);
				}
			}

			if (downSprite != null)
			{
				Bounds boundsDownSprite = downSprite.CurrentSprite.GetBounds();

				float x = boundsTextMesh.size.x + downSprite.borderLeft * boundsDownSprite.size.x + downSprite.borderRight * boundsDownSprite.size.x + 12;

				float y = boundsDownSprite.size.y;

				downSprite.dimensions = new Vector2(x, y);
			}
		}

		public void SetText (string text)
		{
			if (buttonText == null) return;

			if (text == null)
			{
				text = string.Empty;
			}

			// Any text other than the fallback that changes the label counts as localized, so
			// later fallback checks won't overwrite it.
			if (text != fallbackText && text != buttonText.text)
			{
				_localized = true;
			}

			if (uppercase)
			{
				text = text.ToUpper();
			}

			// The old label is recorded before assignment, which lets Update notice the change and
			// re-size.
			_lastText = buttonText.text;
			buttonText.text = text;
		}

		private void UpdateFallbackText ()
		{
			if (useFallbackText && !_localized && buttonText.text != fallbackText)
			{
				SetText(fallbackText);
			}
		}

		private void UpdateText ()
		{
			if (buttonText == null) return;

			// Running the current label back through SetText upper-cases it when uppercase is on;
			// switching it off does not restore lowercase.
			SetText(buttonText.text);
		}
	}
}
