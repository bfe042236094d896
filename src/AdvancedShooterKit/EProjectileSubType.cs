/*
 * Four projectile kinds, with Bullet as the zero default, then Arrow, Throw and Rocket.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EProjectileSubType
	{
		Bullet,
		Arrow,
		Throw,
		Rocket
	}
}
