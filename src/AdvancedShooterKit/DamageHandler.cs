using UnityEngine;

namespace AdvancedShooterKit
{
	/// <summary>
	/// Base of everything that takes damage: keeps the last hit and lowers damage by the armor.
	/// </summary>
	public class DamageHandler : MonoBehaviour, IDamageHandler
	{
		[SerializeField] EArmorType armorType;
		[SerializeField] int surfaceIndex;

		public EArmorType ArmorType { get { return armorType; } set { armorType = value; } }

		public virtual bool isAlive { get { return true; } }
		public virtual bool isPlayer { get { return false; } }
		public virtual bool isNPC { get { return false; } }

		public int SurfaceIndex { get { return surfaceIndex; } }

		public DamageInfo lastDamage { get; private set; }


		public virtual void TakeDamage( DamageInfo damageInfo )
		{
			lastDamage = damageInfo;
		}


		// Each armor step takes off a fifth of the damage: Lite keeps 4/5, Ultra 1/5.
		protected int CalcDamage( int damage )
		{
			return Mathf.RoundToInt( damage * ( 5 - ( int )armorType ) / 5.0f );
		}
	}
}
