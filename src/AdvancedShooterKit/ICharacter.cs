/*
 * Declares a character contract that combines damage handling and health with a transform, an
 * audio source, an activation toggle, and kill and pain-effect calls.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
    public interface ICharacter : IDamageHandler, IHealth
    {
        Transform m_Transform { get; }
        AudioSource m_Audio { get; }

        bool isActive { get; }
        void SetActive(bool value);
        void Kill();
        void PlayPainEffect();
    }
}
