/*
 * Declares a callback type that receives one float value, such as an axis reading.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public delegate void AxisHandler(float value);
}
