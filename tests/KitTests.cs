// Job 33: the kit's Health, on an object built as a user would with new and set.
using AdvancedShooterKit;
using UnityEngine;
using Xunit;

public class KitTests
{
	/// <summary>An IExplosion that counts its StartExplode calls and keeps the owner.</summary>
	class Bomb : MonoBehaviour, IExplosion
	{
		public int Explodes;
		public ICharacter Owner;

		public void SetHitMask( LayerMask mask ) { }
		public void StartExplode() { Explodes++; }
		public void StartExplode( ICharacter owner ) { Explodes++; Owner = owner; }
		public void StartExplode( ICharacter owner, float delay ) { Explodes++; Owner = owner; }
		public void StartExplode( float delay ) { Explodes++; }
	}

	/// <summary>The least ICharacter, to be the owner of a hit.</summary>
	class Shooter : Health, ICharacter
	{
		public Transform m_Transform { get { return transform; } }
		public AudioSource m_Audio { get { return null; } }
		public bool isActive { get { return true; } }
		public void SetActive( bool value ) { }
		public void Kill() { }
		public void PlayPainEffect() { }
	}

	/// <summary>An active "Soldier" with Health, its fields set first ("FIELD VALUE").</summary>
	static Health Soldier( Session s, params string[] fields )
	{
		s.Do( "new Soldier Health" );
		foreach( string f in fields ) s.Do( "set Soldier Health." + f );
		s.Do( "set Soldier active true", "wait 0.1" );
		return Session.Find( "Soldier" ).GetComponent<Health>();
	}

	static int After( Session s, Health h, string seconds )
	{
		s.Do( "wait " + seconds );
		return h.CurrentHealth;
	}

	[Fact]
	public void DeathShowsTheDeathObjectAndFirstLuckyDropThenRespawnsWithTheStartingHealth()
	{
		Session s = new Session( null );
		s.Do( "new Corpse", "new Dud Pickup", "new Gem Pickup", "new Coin Pickup", "set Dud Pickup.dropChance 0" );
		Health h = Soldier( s, "deathObject Corpse", "deathDrops Dud Gem Coin", "onlyOneDrop true" );
		Assert.True( h.DecrementHealth( 75 ) );
		Assert.True( Session.Shown( "Corpse(Clone)" ) );
		Assert.True( Session.Shown( "Gem(Clone)" ) );
		Assert.Equal( "LevelCache", Session.Find( "Gem(Clone)" ).transform.parent.name );
		Assert.True( Session.Gone( "Dud(Clone)" ) && Session.Gone( "Coin(Clone)" ) );
		Assert.False( Session.Find( "Soldier" ).activeSelf );
		s.Do( "wait 0.1" );
		Assert.True( Session.Find( "Soldier" ).activeSelf );
		Assert.Equal( 75, h.CurrentHealth );
		Assert.Equal( 100, h.MaxHealth );
	}

	[Fact]
	public void IncrementRefusesFullOrNotPositiveAndDecrementRefusesImmortalDeadOrNotPositive()
	{
		Session s = new Session( null );
		Health h = Soldier( s );
		Assert.False( h.IncrementHealth( 0 ) );
		Assert.False( h.IncrementHealth( -5 ) );
		Assert.False( h.DecrementHealth( 0 ) );
		Assert.False( h.DecrementHealth( -5 ) );
		h.MaxHealth = 75;
		Assert.False( h.IncrementHealth( 1 ) );
		h.Immortal = true;
		Assert.False( h.DecrementHealth( 10 ) );
		Assert.Equal( 75, h.CurrentHealth );
		h.Immortal = false;
		Assert.True( h.DecrementHealth( 80 ) );
		// Dead until the respawn, a frame later.
		Assert.False( h.DecrementHealth( 1 ) );
		Assert.Equal( 0, h.CurrentHealth );
	}

	[Fact]
	public void TakeDamageKeepsTheShareOfTheDamageLeftByTheArmourRounded()
	{
		Health h = Soldier( new Session( null ) );
		// None keeps 10 of 10, Medium 3/5 of 7 = 4.2, Ultra 1/5 of 12 = 2.4, Lite 4/5 of 4 = 3.2.
		foreach( var (armour, damage, left) in new[] { ( EArmorType.None, 10, 65 ), ( EArmorType.Medium, 7, 61 ), ( EArmorType.Ultra, 12, 59 ), ( EArmorType.Lite, 4, 56 ) } ) {
			h.ArmorType = armour;
			h.TakeDamage( new DamageInfo( damage, null ) );
			Assert.Equal( left, h.CurrentHealth );
			Assert.Equal( damage, h.lastDamage.damage );
		}
	}

	[Fact]
	public void RegenerationWaitsRegDelayAfterTheLastHitThenAddsRegAmountEachRegIntervalUpToFull()
	{
		Session s = new Session( null );
		Health h = Soldier( s, "regeneration true", "regDelay 1", "regInterval 0.5", "regAmount 10" );
		// Start began healing from 75; a hit before its delay ends starts the delay again.
		s.Do( "wait 0.8" );
		h.DecrementHealth( 7 );
		Assert.Equal( 68, After( s, h, "1.4" ) );
		Assert.Equal( 78, After( s, h, "0.3" ) );
		Assert.Equal( 88, After( s, h, "0.5" ) );
		Assert.Equal( 98, After( s, h, "0.5" ) );
		Assert.Equal( 100, After( s, h, "0.5" ) );
		// The next step, refused at full, ends it: more room does not heal until the next hit.
		Assert.Equal( 100, After( s, h, "0.6" ) );
		h.MaxHealth = 200;
		Assert.Equal( 100, After( s, h, "2" ) );
		h.DecrementHealth( 10 );
		Assert.Equal( 90, After( s, h, "1.4" ) );
		Assert.Equal( 100, After( s, h, "0.3" ) );
	}

	[Fact]
	public void WithAnIExplosionDeathExplodesWithTheKillerAndDoesNotRespawn()
	{
		Session s = new Session( null );
		s.Do( "new Soldier Health", "new Killer" );
		Bomb bomb = Session.Find( "Soldier" ).AddComponent<Bomb>();
		Shooter killer = Session.Find( "Killer" ).AddComponent<Shooter>();
		s.Do( "set Soldier active true", "wait 0.1" );
		Health h = Session.Find( "Soldier" ).GetComponent<Health>();
		h.TakeDamage( new DamageInfo( 80, killer ) );
		s.Do( "wait 0.5" );
		Assert.Equal( 1, bomb.Explodes );
		Assert.Same( killer, bomb.Owner );
		Assert.True( Session.Find( "Soldier" ).activeSelf );
		Assert.Equal( 0, h.CurrentHealth );
		Assert.True( Session.Gone( "Respawner" ) );
	}
}
