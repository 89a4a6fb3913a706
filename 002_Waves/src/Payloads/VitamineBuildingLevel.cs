using SoundEffects;
using UnityEngine;

namespace Payloads
{
	/// <summary>
	/// One level of a vitamine building: its idle sound plays while the level is shown.
	/// </summary>
	public class VitamineBuildingLevel : MonoBehaviour
	{
		protected SoundManager sound { get { return SoundManager.GetInstance(); } }

		protected Sound idleSound { get; set; }

		protected virtual void Awake()
		{
			idleSound = sound.Load("SND_Vitamine_Building_LevelA");
		}

		protected virtual void OnEnable()
		{
			if (idleSound != null)
				idleSound.Play();
		}

		protected virtual void OnDisable()
		{
			if (idleSound != null)
				idleSound.Stop();
		}
	}
}
