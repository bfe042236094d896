using UnityEngine;

namespace AdvancedShooterKit
{
	/// <summary>
	/// An item dropped on death; isLuck rolls its drop chance, in percent.
	/// </summary>
	public class Pickup : MonoBehaviour
	{
		[SerializeField] float dropChance = 100;

		public bool isLuck { get { return Random.Range( 0.0f, 100.0f ) < dropChance; } }
	}
}
