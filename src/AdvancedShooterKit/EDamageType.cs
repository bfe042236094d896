/*
 * Damage categories, with Unknown as the zero default, then Impact, Melee and Explosion.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EDamageType
	{
		Unknown,
		Impact,
		Melee,
		Explosion
	}
}
