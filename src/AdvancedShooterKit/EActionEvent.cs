/*
 * Lists three phases of a button action: pressed, held, and released.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EActionEvent
	{
		Down,
		Press,
		Up
	}
}
