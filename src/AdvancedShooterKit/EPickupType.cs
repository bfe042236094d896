/*
 * Five pickup categories, with Health as 0, the default for any unset field of this type.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EPickupType
	{
		Health,
		Melee,
		Firearms,
		Ammo,
		Thrown
	}
}
