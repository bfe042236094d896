/*
 * Three spawn choices: the start position, the same position, or a spawn point.
 */
using UnityEngine;

namespace AdvancedShooterKit
{
	public enum ESpawnMode
	{
		StartPosition,
		SamePosition,
		SpawnPoint
	}
}
