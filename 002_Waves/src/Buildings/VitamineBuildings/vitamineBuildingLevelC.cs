/*
 * Level C building that loads its own idle sound after base setup.
 */
using Payloads;
using UnityEngine;
using SoundEffects;

namespace Buildings.VitamineBuildings
{
    public class VitamineBuildingLevelC : VitamineBuildingLevel
    {
        protected override void Awake()
        {
            base.Awake();

            // Unlike level B, this sound is not set to loop.
            idleSound = sound.Load("SND_Vitamine_Building_LevelC");
        }
    }
}
