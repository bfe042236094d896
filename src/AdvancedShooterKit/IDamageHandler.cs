/*
 * Declares the damage contract: armor type, alive, player and NPC flags, a surface index, the last
 * DamageInfo received, and TakeDamage to apply a hit.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface IDamageHandler
    {
        EArmorType ArmorType { get; set; }

        bool isAlive { get; }
        bool isPlayer { get; }
        bool isNPC { get; }

        int SurfaceIndex { get; }

        DamageInfo lastDamage { get; }

        void TakeDamage(DamageInfo damageInfo);
    }
}
