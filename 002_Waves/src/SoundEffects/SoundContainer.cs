using System.Collections.Generic;
using UnityEngine;

namespace SoundEffects
{
	/// <summary>
	/// The variants of one sound (e.g. "SNDC_SlowingRay"): PlayRandom plays one of them.
	/// </summary>
	public class SoundContainer
	{
		private readonly List<string> _soundIDs = new List<string>();

		public SoundContainer(string _id)
		{
			id = _id;
		}

		public string id { get; private set; }

		public void AddSound(string _soundID)
		{
			_soundIDs.Add(_soundID);
			SoundManager.GetInstance().Load(_soundID);
		}

		public void PlayRandom()
		{
			if (_soundIDs.Count > 0)
				SoundManager.GetInstance().Play(_soundIDs[Random.Range(0, _soundIDs.Count)]);
		}
	}
}
