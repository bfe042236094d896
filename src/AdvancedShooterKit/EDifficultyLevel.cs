/*
 * Five difficulty levels in declared order, with Easy as 0 and Extreme as 4.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EDifficultyLevel
	{
		Easy,
		Normal,
		Hard,
		Delta,
		Extreme
	}
}
