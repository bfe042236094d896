/*
 * Update loop choices with explicit values 0, 2, 3 and 4; no member has the value 1, so casting 1
 * yields an unnamed value.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EUpdateType
	{
		Update,
		LateUpdate = 2,
		FixedUpdate = 3,
		OFF = 4
	}
}
