/*
 * Selects which of two input sources, InputManager or NativeInput, an axis reads from.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EAxisSource
	{
		InputManager,
		NativeInput
	}
}
