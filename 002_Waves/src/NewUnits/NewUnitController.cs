/*
 * Declares two enums with implicit values counted from 0: UnitState has nine states from Idle (0)
 * to Dead (8), and UnitTypes lists the unit kinds.
 */
using UnityEngine;

namespace NewUnits {
    public enum UnitState {
        Idle,
        RegisteredForAttack,
        WaitingForAttack,
        MoveToEnemy,
        MoveOnPath,
        MoveToFeet,
        MoveToGroup,
        Attack,
        Dead
    }

    public enum UnitTypes {
        Angina,
        Angina_Pro,
        Cold,
        Cold_Pro,
        Flu,
        FluSmall,
        Tuberculosis,
        Nicotine,
        Nicotine_Pro,
        Alcohol,
        AlcoholA,
        AlcoholB,
        Cholesterol,
        DunaWorm,
        DunaWorm_Pro,
        Pneumococcus,
        Rabies_Mini,
        Smallpox,
        Rocky,
        H1N1,
        Volt,

        /// <summary>
        /// The boss entries come after Volt (20), so RockyBoss is 21; inserting a member above them
        /// renumbers them.
        /// </summary>
        RockyBoss,
        CancerBoss,
        TetanusBoss
    }
}
