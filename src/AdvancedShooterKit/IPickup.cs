/*
 * Declares a pickup's type, amount, ammo and weapon indices, a distance check, a luck flag, and
 * the pickup action.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface IPickup
    {
        bool isLuck { get; }

        EPickupType PickupType { get; set; }
        int Amount { get; set; }
        int AmmoIndex { get; set; }
        int WeaponIndex { get; set; }

        bool CheckDistance { get; }
        void PickupItem();
    }
}
