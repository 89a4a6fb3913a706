/*
 * Notice for a locked difficulty. Awake fills its localized title and description. SetActive is
 * overridden to toggle only the content object and does nothing without one.
 */
using UnityEngine;

namespace UI.AboutLevel
{
	public class UILockedModeDialog : MonoBehaviourAG
	{
		public tk2dTextMesh title;
		public tk2dTextMesh description;
		public GameObject content;

		protected DYLLocalization localization
		{
			get
			{
				return MonoSingleton<DYLLocalization>.GetInstance();
			}
		}

		private void Awake()
		{
			SetTitle("AL_LockedMode_Title");
			SetDescription("AL_LockedMode_Description");
		}

		public override void SetActive(bool _active)
		{
			if (this.content == null)
				return;
			this.content.SetActive(_active);
		}

		private void SetTitle(string _title)
		{
			if (this.title == null)
				return;
			this.title.text = this.localization.GetValue(_title);
		}

		private void SetDescription(string _description)
		{
			if (this.description == null)
				return;
			this.description.text = this.localization.GetValue(_description);
		}
	}
}
