/*
 * Loads the level B idle sound after base setup and sets it to loop.
 */
using Payloads;
using UnityEngine;
using SoundEffects;

namespace Buildings.VitamineBuildings
{
    public class VitamineBuildingLevelB : VitamineBuildingLevel
    {
        protected override void Awake()
        {
            base.Awake();

			idleSound = sound.Load("SND_Vitamine_Building_LevelB");
            // Looping is skipped when Load returns null.
            if (idleSound != null)
            {
                idleSound.SetLooping(true);
            }
        }
    }
}
