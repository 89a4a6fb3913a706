/*
 * Level 1 building that sets its own idle sound once base setup has run.
 */
using Payloads;
using UnityEngine;
using SoundEffects;

namespace Buildings.VitamineBuildings
{
    public class VitamineBuildingLevel1 : VitamineBuildingLevel
    {
        protected override void Awake()
        {
            base.Awake();

            // Overwrites any idle sound set by the base class; it is not set to loop.
            idleSound = sound.Load("SND_Vitamine_Building_Level1");
        }
    }
}
