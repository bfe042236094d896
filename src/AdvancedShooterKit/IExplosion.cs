/*
 * Declares an explosion trigger with a settable hit mask and StartExplode overloads that take an
 * optional owner and an optional delay.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface IExplosion
    {
        void SetHitMask(LayerMask mask);
        void StartExplode();
        void StartExplode(ICharacter owner);
        void StartExplode(ICharacter owner, float delay);
        void StartExplode(float delay);
    }
}
