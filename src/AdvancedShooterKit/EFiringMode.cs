/*
 * Firing modes, with Automatic as the zero default, then Single, Double and Triple.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EFiringMode
	{
		Automatic,
		Single,
		Double,
		Triple
	}
}
