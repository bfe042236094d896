/*
 * Marks an axis as Unity-defined, custom, or a mix of the two.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EAxisType
	{
		Unity,
		Custom,
		Mixed
	}
}
