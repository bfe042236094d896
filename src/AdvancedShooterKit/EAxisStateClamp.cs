/*
 * Chooses whether axis states are left unrestricted or limited to one direction.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EAxisStateClamp
	{
		NotClamped,
		OnlyPositive,
		OnlyNegative
	}
}
