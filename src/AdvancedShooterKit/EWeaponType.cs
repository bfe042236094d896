/*
 * Three weapon categories, with Standart as the zero default, then Keep and Thrown.
 */
using UnityEngine;
namespace AdvancedShooterKit
{
	public enum EWeaponType 
	{
		Standart,
		Keep,
		Thrown
	}
}
