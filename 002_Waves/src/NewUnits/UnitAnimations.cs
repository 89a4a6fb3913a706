/*
 * Holds four animation names as string constants.
 */
using UnityEngine;

namespace NewUnits
{
    public class UnitAnimations
    {
        public const string idle = "Idle";
        public const string running = "Running";
        public const string attack = "Attack";
        public const string death = "Death";
    }  
}
