/*
 * Chooses which crosshair parts to show: none, only the point, only the cross, or all.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum ECrosshairView
	{
		None,
		OnlyPoint,
		OnlyCross,
		All
	}
}
