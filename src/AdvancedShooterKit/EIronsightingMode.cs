/*
 * Two iron-sight input styles, Press and Click, with Press as the zero default.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EIronsightingMode
	{
		Press,
		Click
	}
}
