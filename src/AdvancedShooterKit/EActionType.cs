/*
 * Names whether an action is driven by a key code, an axis, or both.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EActionType
	{
		KeyCode,
		Axis,
		Mixed
	}
}
