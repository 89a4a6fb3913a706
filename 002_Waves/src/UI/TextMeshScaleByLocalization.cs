/*
 * When the scene starts, gives the sibling tk2dTextMesh the scale of the first non-null entry
 * whose language matches DYLLocalization's current language. If nothing matches, the mesh keeps
 * its scale. It runs only once, so a later language switch is not picked up.
 */
using UnityEngine;
using System;

namespace UI
{
	public class TextMeshScaleByLocalization : MonoBehaviour
	{
		[SerializeField] private TextMeshScaleByLocalization.LocalizationScale[] customLocalizationScale;

		private tk2dTextMesh _textMesh;

		private tk2dTextMesh textMesh
		{
			get
			{
				// Lazily looks up the sibling component and caches it.
				if (_textMesh == null) _textMesh = GetComponent<tk2dTextMesh>();
				return _textMesh;
			}
		}

		private DYLLocalization localization
		{
			get
			{
				return MonoSingleton<DYLLocalization>.Instance;
			}
		}

		void Start ()
		{
			if (textMesh != null && customLocalizationScale != null)
			{
				foreach (TextMeshScaleByLocalization.LocalizationScale local in customLocalizationScale)
				{
					if (local != null && local.localization == localization.langIDEnum)
					{
						textMesh.scale = local.scale;
						break;
					}
				}
			}
		}

		[Serializable]
		public class LocalizationScale
		{
			public DYLLocalization.Localizations localization;
			public Vector3 scale;
		}
	}
}
