// Job 33: the kit's Health, on an object built as a user would with new and set.
using AdvancedShooterKit;
using UnityEngine;
using Xunit;

public class KitTests
{
	static Health Soldier( Session s, string settings = "" )
	{
		s.Do( "new Soldier Health", "set Soldier active true", "wait 0.1" );
		return Session.Find( "Soldier" ).GetComponent<Health>();
	}

	[Fact]
	public void DeathShowsTheDeathObjectAndRespawnsWithTheStartingHealth()
	{
		Session s = new Session( null );
		s.Do( "new Corpse", "new Soldier Health", "set Soldier Health.deathObject Corpse", "set Soldier active true", "wait 0.1" );
		Health h = Session.Find( "Soldier" ).GetComponent<Health>();
		Assert.True( h.DecrementHealth( 75 ) );
		Assert.True( Session.Shown( "Corpse(Clone)" ) );
		Assert.False( Session.Find( "Soldier" ).activeSelf );
		s.Do( "wait 0.1" );
		Assert.True( Session.Find( "Soldier" ).activeSelf );
		Assert.Equal( 75, h.CurrentHealth );
	}
}
