/*
 * Four volume channels, Master, Music, SFX and Voice, numbered 0 to 3.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public enum EVolumeType
    {
        Master,
        Music,
        SFX,
        Voice
    }
}
