/*
 * Adds nothing, keeping the base class's setup and idle sound unchanged.
 */
using Payloads;
using UnityEngine;
using SoundEffects;

namespace Buildings.VitamineBuildings
{
    public class VitamineBuildingLevelA : VitamineBuildingLevel
    {
    }
}
