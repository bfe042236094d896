/*
 * Declares a ladder's transform, a call that hands it an audio source, and a footstep sound call.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface ILadder
    {
        Transform m_Transform { get; }
        void AssignAudioSource(AudioSource m_Audio);
        void PlayLadderFootstepSound();
    }
}
