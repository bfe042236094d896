/*
 * Sets whether damage indication applies only to characters, to everything, or is off.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EDamageIndication
	{
		OnlyCharacters,
		ForAll,
		OFF
	}
}
