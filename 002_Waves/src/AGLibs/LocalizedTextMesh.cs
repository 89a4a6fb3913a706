using UnityEngine;

namespace AGLibs
{
	/// <summary>
	/// Text mesh on this object whose text is the localized value of localizationID, set at Start.
	/// </summary>
	public abstract class LocalizedTextMesh : MonoBehaviourAG
	{
		public string localizationID;

		private tk2dTextMesh _textMesh;

		protected tk2dTextMesh textMesh
		{
			get
			{
				if (_textMesh == null) _textMesh = GetComponent<tk2dTextMesh>();
				return _textMesh;
			}
		}

		protected abstract Localization localization { get; }

		void Start()
		{
			SetTextValue();
		}

		protected abstract void SetTextValue();
	}
}
