/*
 * Describes one level restriction: its kind, a localization key for its text, and an optional
 * boxed value that GetRestriction reads back.
 */
using System;
using UnityEngine;

namespace UI
{
    namespace AboutLevel
    {
        public class GameRestriction
        {
            public enum Type
            {
                WaveTypes,
                BonusLimits,
                NoOxygenBuilding,
                NoBloodElevator,
                NoShootingBuilding,
                NoArtileryBuilding,
                NoVitamineBuilding,
                LifeCount,
                SpeedOfGame,
                BonusSpeed
            }

            /// <summary>
            /// Flags combine; for example, Adrenaline | Bomb is 3.
            /// </summary>
            [FlagsAttribute] public enum BonusLimits : byte
            {
                None         = 0,
                Adrenaline   = 1 << 0,
                Bomb         = 1 << 1,
                ElectricShock= 1 << 2
            }

            [FlagsAttribute] public enum SpeedOfGame : byte
            {
                /// <summary>
                /// Speed_1x is zero, so it means no faster speed bit is set rather than being a bit
                /// of its own.
                /// </summary>
                Speed_1x = 0,
                Speed_2x = 1 << 0,
                Speed_4x = 1 << 1
            }

            public GameRestriction(Type _type, string _localizationID, object _restriction = null)
            {
                type = _type;
                localizationID = _localizationID;
                restriction = _restriction;
            }

            public Type type { get; private set; }
            public string localizationID {get;private set; }
            protected object restriction { get; private set; }

            public T GetRestriction<T>() where T : struct
            {
                // Unboxes the stored value. T must be its exact type, and a restriction left null
                // throws instead of returning a default.
                return (T)restriction;
            }
        }
    }
}
