/*
 * Two crosshair colour choices, Normal and Damager, with values 0 and 1.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum ECrosshairColor
	{
		Normal,
		Damager
	}
}
