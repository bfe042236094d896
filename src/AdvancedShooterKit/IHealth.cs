/*
 * Extends IDamageHandler with health state: immortality, maximum and current health, regeneration
 * amount, delay and interval, a percentage reading, a full check, and bool-returning increment and
 * decrement calls.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface IHealth : IDamageHandler
    {
        bool Immortal { get; set; }

        int MaxHealth { get; set; }
        int CurrentHealth { get; }

        bool Regeneration { get; set; }
        int RegAmount { get; set; }
        float RegDelay { get; set; }
        float RegInterval { get; set; }

        int HealthInPercent { get; }
        bool isFull { get; }

        bool IncrementHealth(int addAmount);
        bool DecrementHealth(int damage);
    }
}
