/*
 * Declares a single StartShooting entry point for weapons.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface IWeapon 
    {
        void StartShooting();
    }
}
