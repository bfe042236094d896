/*
 * Orders five armor grades from None to Ultra, with underlying values 0 through 4.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EArmorType
	{
		None,
		Lite,
		Medium,
		Heavy,
		Ultra
	}
}
