/*
 * Declares jump, landing and footstep sound calls, each of which receives a RaycastHit.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface IFootstepSFXManager
    {
        void PlayJumpingSound(RaycastHit hit);
        void PlayLandingSound(RaycastHit hit);
        void PlayFootStepSound(RaycastHit hit);
    }
}
