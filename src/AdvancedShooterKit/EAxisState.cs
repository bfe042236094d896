/*
 * Names per-frame axis states: NONE, or down, held and up for each direction, seven values in all.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public enum EAxisState
    {
        NONE,
        PositiveDown,
        PositivePress,
        PositiveUp,
        NegativeDown,
        NegativePress,
        NegativeUp
    }
}
