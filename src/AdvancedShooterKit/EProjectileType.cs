/*
 * Two projectile models, with Simple as the zero default, and Ballistic.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EProjectileType
	{
		Simple,
		Ballistic
	}
}
