/*
 * Tracks an object's hit points, turning damage into health loss and healing over time while
 * alive. Damage goes through TakeDamage, the base handler and CalcDamage into DecrementHealth,
 * which either restarts regeneration or calls OnDie. OnDie spawns a death object and drops, then
 * hands off to an IExplosion component or the Respawner.
 */
using System.Collections;
using UnityEngine;

namespace AdvancedShooterKit
{
	public class Health : DamageHandler, IDamageHandler, IHealth
	{
		[SerializeField] protected int maxHealth = 100;
		[SerializeField] protected int currentHealth = 75;

		[SerializeField] bool immortal;
		[SerializeField] bool regeneration;
		[SerializeField] int regAmount = 1;
		[SerializeField] float regDelay = 2;
		[SerializeField] float regInterval = 1.25f;
		[SerializeField] GameObject deathObject;
		[SerializeField] bool onlyOneDrop;
		[SerializeField] Pickup[] deathDrops;

		public bool Immortal { get { return immortal; } set { immortal = value; } }
		public int MaxHealth { get { return maxHealth; } set { maxHealth = value; } }
		public int CurrentHealth { get { return currentHealth; } }
		public bool Regeneration { get { return regeneration; } set { regeneration = value; } }
		public int RegAmount { get { return regAmount; } set { regAmount = value; } }
		public float RegDelay { get { return regDelay; } set { regDelay = value; } }
		public float RegInterval { get { return regInterval; } set { regInterval = value; } }
		public bool isFull { get { return currentHealth >= maxHealth; } }

		public override bool isAlive { get { return currentHealth > 0; } }
		public int HealthInPercent { get { return Mathf.RoundToInt( ( float )currentHealth / maxHealth * 100.0f ); } }

		/// <summary>
		/// Captured in Start; OnRespawn resets health to it.
		/// </summary>
		int nativeHealth;


		protected virtual void Start()
		{
			nativeHealth = currentHealth;
			if( isAlive ) {
				if( regeneration ) {
					// Regeneration starts here only if health is below max; otherwise the first
					// hit starts it.
					if( currentHealth < maxHealth ) StartCoroutine( "StartRegeneration" );
				}
			}
		}


		protected virtual void OnRespawn()
		{
			currentHealth = nativeHealth;
		}


		public override void TakeDamage( DamageInfo damageInfo )
		{
			base.TakeDamage( damageInfo );
			DecrementHealth( CalcDamage( damageInfo.damage ) );
		}


		public virtual bool IncrementHealth( int addAmount )
		{
			// Returning false when full or adding nothing is what ends the regeneration loop.
			if( currentHealth >= maxHealth ) return false;
			if( addAmount <= 0 ) return false;

			// Clamped to maxHealth: 95 of 100 plus 10 gives 100.
			currentHealth = Mathf.Min( maxHealth, currentHealth += addAmount );
			return true;
		}


		public virtual bool DecrementHealth( int damage )
		{
			if( immortal ) return false;
			if( !isAlive ) return false;
			if( damage <= 0 ) return false;

			// Clamped at zero: 10 health taking 25 gives 0, so isAlive is false and OnDie runs.
			currentHealth = Mathf.Max( 0, currentHealth -= damage );
			if( isAlive ) {
				if( regeneration ) {
					// Restarting resets the wait, so each hit delays healing by the full regDelay
					// again.
					StopCoroutine( "StartRegeneration" );
					StartCoroutine( "StartRegeneration" );
				}
			}
			else OnDie();

			return true;
		}


		protected virtual void OnDie()
		{
			if( regeneration ) StopCoroutine( "StartRegeneration" );

			Vector3 pos = transform.position;
			pos.y += 0.15f;

			if( deathObject != null ) Instantiate( deathObject, pos, Random.rotation );

			// Only drops whose isLuck is true spawn; with onlyOneDrop the loop ends after the
			// first spawned drop.
			for( int i = 0; i < deathDrops.Length; i++ ) {
				if( deathDrops[ i ] != null ) {
					if( deathDrops[ i ].isLuck ) {
						Vector3 p = pos;
						p.y += Random.value;
						p.x += Random.Range( -1.0f, 1.0f );
						p.z += Random.Range( -1.0f, 1.0f );

						Utils.LevelCache.MoveToCache( Instantiate( deathDrops[ i ], p, Random.rotation ).transform );
						if( onlyOneDrop ) break;
					}
				}
			}

			PlayDeadEffect();
		}


		protected virtual void PlayDeadEffect()
		{
			var effect = GetComponent<IExplosion>();
			// Without an explosion component the object respawns immediately.
			if( effect != null ) effect.StartExplode( lastDamage.owner );
			else Respawner.StartRespawn( gameObject, 0.0f );
		}


		IEnumerator StartRegeneration()
		{
			float elapsed = 0;
			while( elapsed < regDelay ) {
				elapsed += Time.deltaTime;
				yield return null;
			}

			elapsed = 0;
			bool incremented = true;
			// Heals regAmount each time more than regInterval seconds pass, until IncrementHealth
			// returns false.
			while( incremented ) {
				elapsed += Time.deltaTime;
				if( elapsed > regInterval ) {
					elapsed = 0;
					incremented = IncrementHealth( regAmount );
				}
				yield return null;
			}
		}
	}
}
