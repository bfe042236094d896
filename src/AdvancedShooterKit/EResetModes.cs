/*
 * Two reset points, named for the start and the end of an update.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum EResetModes
	{
		UpdateStart,
		UpdateEnd
	}
}
