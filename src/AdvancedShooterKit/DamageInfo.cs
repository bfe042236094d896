using UnityEngine;

namespace AdvancedShooterKit
{
	/// <summary>
	/// The damage dealt and the character that dealt it.
	/// </summary>
	public struct DamageInfo
	{
		public int damage;
		public ICharacter owner;

		public DamageInfo( int damage, ICharacter owner )
		{
			this.damage = damage;
			this.owner = owner;
		}
	}
}
