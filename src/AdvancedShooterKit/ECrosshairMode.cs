/*
 * Seven crosshair modes: None, plus six states from Point to Health.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum ECrosshairMode
	{
		None,
		Point,
		Cancel,
		Hand,
		Swap,
		Ammo,
		Health
	}
}
