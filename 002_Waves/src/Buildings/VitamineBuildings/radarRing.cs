/*
 * Plays the level A building sound through the shared sound manager when OnPlayRadarSound is
 * called.
 */
using Payloads;
using UnityEngine;
using SoundEffects;

namespace Buildings.VitamineBuildings
{
    public class RadarRing : MonoBehaviour
    {
        /// <summary>
        /// Looked up from the manager instance on every access rather than cached.
        /// </summary>
        protected SoundManager sound { get { return SoundManager.GetInstance (); } }

		private void OnPlayRadarSound()
		{
			sound.Play("SND_Vitamine_Building_LevelA", Sound.Tag.None);
		}
    }
}
