// Jobs 23-30: enemy fire, behaviour, launchers, trigger scripting, targets, fails, movers, effects.
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static Session;

public class EnemyTests
{
	/// <summary>A new scene running ';'-separated commands; "+A B" wakes A, B; "=A C f=v g=x,y" sets A's C.f, C.g.</summary>
	static Session S( string script ) { Session s = new Session( null ); Go( s, script ); return s; }

	/// <summary>
	/// Rewrites each ';'-separated command, then sends them all in one Do call. "+Heli Sol" becomes
	/// "set Heli active true" and "set Sol active true". "=Sol SoldierFire player=Heli" becomes
	/// "set Sol SoldierFire.player Heli", and a field given as g=x,y becomes "set A C.g x y". Any
	/// other command passes through unchanged. Every command must be non-empty, since its first
	/// character picks the case. Names inside '+' and '=' commands cannot hold spaces, since those
	/// commands are split on every space.
	/// </summary>
	static void Go( Session s, string script )
	{
		// The test fails right here when the reply to the batch holds "error", so a bad name or
		// field stops it before any later assertion.
		Assert.DoesNotContain( "error", s.Do( script.Split( ';' ).SelectMany( c => {
			string[] w = c[ 1.. ].Split( ' ' );
			return c[ 0 ] == '+' ? w.Select( n => "set " + n + " active true" ) : c[ 0 ] == '=' ? w.Skip( 2 ).Select( f => $"set {w[ 0 ]} {w[ 1 ]}.{f.Replace( '=', ' ' ).Replace( ',', ' ' )}" ) : new[] { c };
		} ).ToArray() ) );
	}

	static Vector3 P( string n ) { return Find( n ).transform.position; }

	static T C<T>( string n ) { return Find( n ).GetComponent<T>(); }

	/// <summary>
	/// Counts engine objects with exactly this name, which is how the tests count spawned copies
	/// such as "Shot(Clone)".
	/// </summary>
	static int N( string n ) { return Engine.Objects.Count( g => g.name == n ); }

	/// <summary>
	/// Passes when v lies within 0.05 of (x, y, z); the failure message prints v.
	/// </summary>
	static void Near( float x, float y, float z, Vector3 v ) { Assert.True( ( v - new Vector3( x, y, z ) ).magnitude < 0.05f, "" + v ); }

	/// <summary>
	/// Box formats to a trigger box collider named Box carrying the script or space-separated
	/// scripts given for {0}. R1 and R2 are quoted because their names hold spaces. They appear
	/// only in new and set commands, which Go passes through as they are.
	/// </summary>
	const string Box = "new Box BoxCollider {0};=Box BoxCollider isTrigger=true;", R1 = "\"rpg 7 bull 1(Clone)\"", R2 = "\"rpg 7 bull 2(Clone)\"";

	[Fact]
	public void SoldierFireHurtsThePlayerItFaces()
	{
		// Health and difficulty are static, so they are set before the session starts. The
		// expected value reads as 30 hits of 0.075 in one second: 1000 - 2.25 = 997.75.
		HeliHealth.Health = 1000;
		PlayScreen.DifficultyValue = 1.5f;
		Session s = S( "new Heli BoxCollider;set Heli tag Player;set Heli position 0 0 10;new Sol SoldierFire;=Sol SoldierFire player=Heli;+Heli Sol;wait 1" );
		Assert.Equal( 1000 - 30 * 0.075f, HeliHealth.Health, 2 );
		// With the Player tag gone, a further second leaves health where it was.
		Go( s, "set Heli tag Untagged;wait 1" );
		Assert.Equal( 1000 - 30 * 0.075f, HeliHealth.Health, 2 );
	}

	[Theory]
	[InlineData( typeof( HostileTruckGun ) )]
	[InlineData( typeof( HostileTruckGunM7 ) )]
	[InlineData( typeof( HostileTruckGunM8 ) )]
	[InlineData( typeof( HostileTruckGunM10 ) )]
	public void TruckGunHurtsThePlayerAndSmokesAtNoHealth( Type gun )
	{
		// The gun's first static field serves as its health. It is set back to 75 after the zero
		// step because statics outlive the test.
		var health = gun.GetFields().First( f => f.IsStatic );
		health.SetValue( null, 75f );
		HeliHealth.Health = 1000;
		SoldiersPerMission.TruckGuns = 0;
		string g = gun.Name;
		Session s = S( $"new Heli BoxCollider;set Heli tag Player;set Heli position 0 0 10;new Smoke;new G {g};=G {g} player=Heli Smoke=Smoke;+Heli G;wait 1" );
		// Over one second the player loses 3, from 1000 to 997.
		Assert.Equal( 997f, HeliHealth.Health, 2 );
		Assert.False( Shown( "Smoke" ) );
		// Zero health for 0.1 s must show the smoke and count one truck gun.
		health.SetValue( null, 0f );
		s.Do( "wait 0.1" );
		health.SetValue( null, 75f );
		Assert.True( Shown( "Smoke" ) && SoldiersPerMission.TruckGuns == 1 );
	}

	[Fact]
	public void TruckGunAndJetLeftAtNoHealthStartWholeInTheNextMission()
	{
		// Both start at zero health; 0.1 s later neither effect shows and neither counter has
		// moved.
		HostileTruckGun.GunHealth = FighterJetHealth.FighterHealth = 0;
		SoldiersPerMission.TruckGuns = SoldiersPerMission.FighterJet = 0;
		S( "new Heli;new Smoke;new G HostileTruckGun;=G HostileTruckGun player=Heli Smoke=Smoke;new Jet CharterScript;new Px;new Win;new J FighterJetHealth;=J FighterJetHealth Fighter=Jet particle=Px MissionSuccess=Win;+Heli G J;wait 0.1" );
		Assert.True( !Shown( "Smoke" ) && !Shown( "Px" ) && SoldiersPerMission.TruckGuns + SoldiersPerMission.FighterJet == 0 );
	}

	[Fact]
	public void EnemiesLoopTheirAnimationsAndFaceThePlayer()
	{
		Session s = S( "new A Animator animationsAI;new T Animator EnemyAITowers;new W Animator CharterScript walkingSquatEnemyAI;=W CharterScript speed=1;new Pl;set Pl position 5 0 0;new E EnemySoldiers;=E EnemySoldiers Player=Pl;+A T W E;wait 12.2" );
		// E turns toward Pl at (5, 0, 0), which is 90 degrees of yaw.
		Assert.Equal( 90, Find( "E" ).transform.eulerAngles.y, 1 );
		Func<string, string, bool> on = ( n, b ) => C<Animator>( n ).GetBool( b );
		// Two passes of 16 s then 12 s find the same states 28 s apart, so the animation cycle
		// repeats.
		for( int loop = 0; loop < 2; loop++ ) {
			Assert.True( on( "A", "laydown" ) && on( "T", "FiringSquat" ) && on( "W", "Reload" ) && !on( "W", "Walking" ) );
			float z = P( "W" ).z;
			s.Do( "wait 16" );
			Assert.True( on( "A", "FireStanding" ) && on( "T", "FiringStand" ) && on( "W", "Walking" ) && !on( "A", "laydown" ) );
			// 16 s on, W has moved only 0.1 to 0.2, so it began walking just before this check.
			Assert.InRange( P( "W" ).z - z, 0.1f, 0.2f );
			s.Do( "wait 12" );
			// Over the 28 s pass, W ends 12 units further along z at speed 1.
			Assert.Equal( z + 12, P( "W" ).z, 1 );
		}
	}

	[Theory]
	[InlineData( typeof( RocketInstaniate ), "3.4", "3.5" )]
	[InlineData( typeof( M15EnemyGrad ), "4.4", "8.5" )]
	[InlineData( typeof( RocketInstaniate2 ), "6.5", "6.6" )]
	[InlineData( typeof( RocketInstaniate3 ), "5.8", "5.9" )]
	[InlineData( typeof( SoliderFiring ), "1.9", "2" )]
	[InlineData( typeof( MissileShip ), "9.9", "10" )]
	public void LauncherFiresOnItsTimer( Type t, string first, string period )
	{
		var f = t.GetFields();
		// The first GameObject field takes the shot and the first Transform field the barrel,
		// whatever the script calls them.
		string shot = f.First( x => x.FieldType == typeof( GameObject ) ).Name, barrel = f.First( x => x.FieldType == typeof( Transform ) ).Name;
		Session s = S( $"new Shot;new Bar;set Bar position 1 2 3;new L {t.Name};=L {t.Name} {shot}=Shot {barrel}=Bar;+L;wait {first}" );
		// For RocketInstaniate there is no clone at 3.4 s, then one at the barrel's (1, 2, 3) by
		// 3.6 s, and two by 7.1 s after one more period.
		Assert.Equal( 0, N( "Shot(Clone)" ) );
		s.Do( "wait 0.2" );
		Near( 1, 2, 3, P( "Shot(Clone)" ) );
		s.Do( "wait " + period );
		Assert.Equal( 2, N( "Shot(Clone)" ) );
	}

	[Fact]
	public void M11RocketsFiresTwiceThenSwitchesOff()
	{
		// One shot by 5.1 s, a second by 15.1 s, after which L itself is hidden.
		Session s = S( "new Shot;new L M11Rockets;=L M11Rockets Missile=Shot MissileBarrel=L;+L;wait 5.1" );
		Assert.Equal( 1, N( "Shot(Clone)" ) );
		s.Do( "wait 10" );
		Assert.Equal( 2, N( "Shot(Clone)" ) );
		Assert.False( Shown( "L" ) );
	}

	[Theory]
	[InlineData( typeof( FiringForward ), 0, 0, 250, 2.3f )]
	[InlineData( typeof( Forward ), 85, 0, 0, 2.1f )]
	[InlineData( typeof( SinleBullet ), 0, 0, 100, 3 )]
	[InlineData( typeof( M11MissileDirection ), 0, 0, 70, 5 )]
	[InlineData( typeof( m15Direction ), 0, 0, 75, 5 )]
	[InlineData( typeof( missileFiring ), 0, 200, 0, 6 )]
	[InlineData( typeof( PlayerFireRocket ), 85, 0, 0, 4.1f )]
	[InlineData( typeof( PlayerFireRocket510 ), 685, 0, 0, 4.1f )]
	[InlineData( typeof( CrossbowForward ), 0, 0, 280, 2.5f )]
	public void ShotMovesAtItsSpeedAndIsRemovedAfterItsLife( Type shot, float x, float y, float z, float life )
	{
		// After 1 s the shot stands at its per-second speed along one axis, so FiringForward is at
		// z 250. It must still exist at life - 0.1 s and be gone by life + 0.1 s; for a life of
		// 2.3 the checks fall at 2.2 and 2.4 s.
		Session s = S( $"new F {shot.Name} Rigidbody;+F;wait 1" );
		Near( x, y, z, P( "F" ) );
		s.Do( "wait " + ( life - 1.1f ) );
		Assert.False( Gone( "F" ) );
		s.Do( "wait 0.2" );
		Assert.True( Gone( "F" ) );
	}

	[Fact]
	public void RifleBulletsSpawnOneBulletEveryFrame()
	{
		S( "new Shot;new L RifleBullets;=L RifleBullets rifleBullets=Shot M16Barrel=L;+L;wait 1" );
		// 30 clones in one second means one per frame at the session's 30 frames a second.
		Assert.Equal( 30, N( "Shot(Clone)" ) );
	}

	[Fact]
	public void FireCloneDestroyRemovesShotsReachingIt()
	{
		S( string.Format( Box, "FireCloneDestroy" ) + "new Fire(Clone) BoxCollider;new FireSingle(Clone) BoxCollider;new Other BoxCollider;+Box Fire(Clone) FireSingle(Clone) Other;wait 0.1" );
		// Only the objects named Fire(Clone) and FireSingle(Clone) are removed on touching the
		// box; Other stays.
		Assert.True( Gone( "Fire(Clone)" ) && Gone( "FireSingle(Clone)" ) && Shown( "Other" ) );
	}

	[Fact]
	public void MissionStartHandsTheHelicopterToHeliRotation()
	{
		// At speed 30, Heli covers 15 units in 0.5 s, past the box at z 10. The box then switches
		// CharterScript off and HeliRotation on, shows ES and hides AS.
		Session s = S( string.Format( Box, "Mission11Start" ) + "set Box position 0 0 10;new Heli BoxCollider CharterScript HeliRotation;set Heli tag Player;=Heli CharterScript speed=30;new Piv;set Piv position 0 0 20;=Heli HeliRotation enabled=false CapsulePivot=Piv HeliSpeedAccMission=90;new ES;new AS;=Box Mission11Start player=Heli EnemySoldiers=ES AnimationSoldiers=AS;+Box Heli AS;wait 0.5" );
		Assert.True( !C<CharterScript>( "Heli" ).enabled && C<HeliRotation>( "Heli" ).enabled && Shown( "ES" ) && !Shown( "AS" ) );
		Vector3 p = P( "Heli" );
		s.Do( "wait 1" );
		// In the next second Heli moves more than 5 units yet keeps its distance from Piv, so it
		// circles the pivot.
		Assert.True( ( P( "Heli" ) - p ).magnitude > 5 );
		Assert.Equal( ( p - P( "Piv" ) ).magnitude, ( P( "Heli" ) - P( "Piv" ) ).magnitude, 2 );
	}

	[Fact]
	public void JetIsTurnedSpedUpAndStoppedByBoxes()
	{
		// Each box is a 4-unit trigger cube; {3} is the script's field for the jet, which JetStop
		// spells Fighter.
		string box = "new {0} BoxCollider {1};={0} BoxCollider isTrigger=true size=4,4,4;set {0} position {2};={0} {1} {3}=Fighter;+{0};";
		Session s = S( "new Fighter BoxCollider CharterScript;" + string.Format( box, "Turn", "Mission9RotationJet", "6 0 0", "fighter" ) + string.Format( box, "Fast", "Mission9Speed", "4 0 10", "fighter" )
			+ string.Format( box, "Stop", "JetStop", "4 0 40", "Fighter" ) + "=Fighter CharterScript speed=30;set Fighter rotation 0 90 0;+Fighter;wait 3" );
		Vector3 f = P( "Fighter" );
		// Facing +x at speed 30, the jet first overlaps Turn at x 6 - 2 - 0.5 = 3.5 and turns to
		// yaw 0. Fast then gives it speed 55. It overlaps Stop at z 40 - 2.5 = 37.5, hence x near
		// 4 and z between 37.4 and 39.5.
		Assert.True( Math.Abs( f.x - 4 ) < .5f && f.z > 37.4f && f.z < 39.5f );
		Assert.Equal( 0, Find( "Fighter" ).transform.eulerAngles.y, 1 );
		var c = C<CharterScript>( "Fighter" );
		Assert.True( c.speed == 55 && !c.enabled );
	}

	[Fact]
	public void CarrierHidesJetsAndTruckEscapeHaltsTheConvoy()
	{
		const string T = "Truck_Army_Dranelio_Game";
		// The carrier box hides F35A and switches off its mover. The truck starts inside the
		// escape trigger at x 9, which must stop the truck and both tanks.
		S( string.Format( Box, "M6Carrier" ) + "new F35A BoxCollider CharterScript;new Esc BoxCollider TruckEscape;set Esc position 9 0 0;=Esc BoxCollider isTrigger=true;new Tank1 CharterScript;new Tank2 CharterScript;=Esc TruckEscape Tank1=Tank1 Tank2=Tank2;"
			+ $"new {T} BoxCollider CharterScript;set {T} position 9 0 0;={T} CharterScript speed=5;=Tank1 CharterScript speed=5;=Tank2 CharterScript speed=5;+Box F35A Esc {T};wait 0.1" );
		Assert.True( !Shown( "F35A" ) && !C<CharterScript>( "F35A" ).enabled );
		Assert.True( new[] { T, "Tank1", "Tank2" }.All( n => C<CharterScript>( n ).speed == 0 ) );
	}

	[Fact]
	public void RocketsDestroyBoatLogisticsAndCar()
	{
		// The counters are static, so they are zeroed first.
		SoldiersPerMission.Missile = SoldiersPerMission.FighterJet = SoldiersPerMission.TruckGuns = 0;
		// One rocket object R fills all four rocket fields. R2 and R1 are switched on with set
		// rather than '+', whose split on spaces would break their quoted names.
		S( string.Format( Box, "BoatGunDestruction M8LogisticDestruction" ) + "new Fire;new R;new Smk;+R;=Box BoatGunDestruction Fire=Fire Rocket1=R Rocket2=R Rocket3=R Rocket4=R;"
			+ $"=Box M8LogisticDestruction fireParticle=Fire SmokeParticle=Smk;new {R2} BoxCollider;set {R2} active true;+Box;"
			+ "new Car BoxCollider CharterScript M13CarDestruction;set Car position 9 0 0;=Car BoxCollider isTrigger=true;new Flame;new Crew;new Gun SoldierFire;+Crew;=Car M13CarDestruction fireParticle=Flame SoldierOnTruck=Crew GunOnTruck=Gun;"
			+ $"new {R1} BoxCollider;set {R1} position 9 0 0;set {R1} active true;+Car;wait 0.1" );
		// The boat hit shows Fire and Smk, hides R, removes R2 and switches the box's collider
		// off.
		Assert.True( Shown( "Fire" ) && Shown( "Smk" ) && !Shown( "R" ) && Gone( "rpg 7 bull 2(Clone)" ) && !C<BoxCollider>( "Box" ).enabled );
		// The car at x 9 overlaps R1: its flame shows, the crew hides, the gun stops firing, the
		// car stops and R1 is removed.
		Assert.True( Shown( "Flame" ) && !Shown( "Crew" ) && !C<SoldierFire>( "Gun" ).enabled && !C<CharterScript>( "Car" ).enabled && Gone( "rpg 7 bull 1(Clone)" ) );
		Assert.Equal( (1, 1, 1), (SoldiersPerMission.Missile, SoldiersPerMission.FighterJet, SoldiersPerMission.TruckGuns) );
	}

	[Fact]
	public void GradIsDestroyedOnTheThirdHit()
	{
		SoldiersPerMission.TruckGuns = 0;
		// The first hit lands in this 0.1 s step.
		Session s = S( string.Format( Box, "M15GradDestruction" ) + $"new Fl;new Gun;+Gun;=Box M15GradDestruction fireParticle=Fl GunOnTruck=Gun;new {R1} BoxCollider;+Box;set {R1} active true;wait 0.1" );
		for( int hit = 2; hit <= 3; hit++ ) {
			Assert.True( !Shown( "Fl" ) && Shown( "Gun" ) && SoldiersPerMission.TruckGuns == 0 );
			// Moving R1 to x 5 takes it out of the box, since 5 exceeds the summed half-sizes of
			// 1; moving it back makes a fresh hit.
			Go( s, $"set {R1} position 5 0 0;wait 0.1;set {R1} position 0 0 0;wait 0.1" );
		}
		// Only the third hit destroys the grad.
		Assert.True( Shown( "Fl" ) && !Shown( "Gun" ) && Gone( "rpg 7 bull 1(Clone)" ) && SoldiersPerMission.TruckGuns == 1 );
		// A later rocket touching the box is neither removed nor counted.
		Go( s, $"new Other BoxCollider;new {R1} BoxCollider;+Other;set {R1} active true;wait 0.1" );
		Assert.True( Shown( "Other" ) && Shown( "rpg 7 bull 1(Clone)" ) && SoldiersPerMission.TruckGuns == 1 );
	}

	[Fact]
	public void JetMissileBarrelGradAndBombShowTheirEffects()
	{
		// The healths and the barrel flag are static, so each is set before the session and
		// restored after the zero step.
		FighterJetHealth.FighterHealth = 125;
		Mission10Rocket.MissileHealth = 70;
		SoldiersPerMission.Missile = SoldiersPerMission.FighterJet = 0;
		Fire.Barrel = false;
		Session s = S( "new Jet CharterScript;new Px;new Win;new J FighterJetHealth;=J FighterJetHealth Fighter=Jet particle=Px MissionSuccess=Win;"
			+ "new Msl CharterScript;new Smk;new M Mission10Rocket;=M Mission10Rocket Rocket=Msl particleSmoke=Smk;new Bar;new B BarrelActive;=B BarrelActive Barrel=Bar;"
			+ string.Format( Box, "gradlauncherFire" ) + "new F1;new F2;=Box gradlauncherFire flames=F1,F2;new Cylinder192(Clone) BoxCollider;"
			+ "new Bomb BoxCollider CharterScript BombBlast;set Bomb position 9 0 0;new Blast;=Bomb BombBlast Blast=Blast;new Pickup BoxCollider;=Pickup BoxCollider isTrigger=true;set Pickup position 9 0 0;+J M B Box Cylinder192(Clone) Bomb Pickup;wait 0.1" );
		// With both healths above zero, only the grad flames, the bomb blast and the barrel show.
		Assert.True( Shown( "F1" ) && Shown( "F2" ) && Shown( "Blast" ) && !C<CharterScript>( "Bomb" ).enabled && Shown( "Bar" ) && Fire.Barrel );
		Assert.True( !Shown( "Px" ) && !Shown( "Smk" ) && SoldiersPerMission.Missile + SoldiersPerMission.FighterJet == 0 );
		FighterJetHealth.FighterHealth = Mission10Rocket.MissileHealth = 0;
		s.Do( "wait 0.1" );
		FighterJetHealth.FighterHealth = 125;
		Mission10Rocket.MissileHealth = 70;
		// At zero health both effects show and both movers stop, but the win screen waits.
		Assert.True( Shown( "Px" ) && Shown( "Smk" ) && !C<CharterScript>( "Jet" ).enabled && !C<CharterScript>( "Msl" ).enabled && !Shown( "Win" ) );
		Assert.Equal( (1, 1), (SoldiersPerMission.Missile, SoldiersPerMission.FighterJet) );
		// The win screen shows within 4 more seconds.
		s.Do( "wait 4" );
		Assert.True( Shown( "Win" ) );
	}

	[Theory]
	[InlineData( "mission9Fail", "Fighter", 0 )]
	[InlineData( "mission10failed", "AVMT300", 1 )]
	[InlineData( "TruckEscape", "Box008", 0 )]
	[InlineData( "MissileFailM10", "AVMT300", 0 )]
	[InlineData( "MissionFailM9", "Fighter", 1 )]
	[InlineData( "Mission20Fail", "Enemy", 1 )]
	public void EntryFailsTheMissionWithOneAd( string script, string who, int ads )
	{
		// Looks the script type up by name and takes its field names, leaving out those starting
		// with 'T'. Each gets an object of the same name, active except MissionFail.
		string[] hud = typeof( Gameplay ).Assembly.GetType( script ).GetFields().Select( f => f.Name ).Where( n => n[ 0 ] != 'T' ).ToArray();
		Session s = S( string.Format( Box, script ) + $"new {who} BoxCollider;set {who} tag {who};+Box {who}" );
		foreach( string f in hud ) Go( s, $"new {f};set {f} active {f != "MissionFail"};=Box {script} {f}={f}" );
		// who enters the box, is switched off and on again, and then 6 s pass.
		Go( s, $"wait 0.1;set {who} active false;wait 0.1;set {who} active true;wait 6" );
		// Afterwards, MissionFail alone among those objects shows.
		Assert.True( Shown( "MissionFail" ) && hud.Count( Shown ) == 1 );
		// ads counts the "StartApp showAd()" log lines over the whole run.
		Assert.Equal( ads, Engine.Log.Count( l => l == "StartApp showAd()" ) );
	}

	[Fact]
	public void MoversMoveTheirObjects()
	{
		// rotating is static; it is set here and restored after the step that turns it off.
		CFX_Demo_RotateCamera.rotating = true;
		Session s = S( "new C CharterScript;=C CharterScript speed=6;set C rotation 0 90 0;new O;new H HeliRotation;set H position 10 0 0;=H HeliRotation CapsulePivot=O HeliSpeedAccMission=90;new F FlyDemo;=F FlyDemo Height=2;"
			+ "new Sh;new Sp SamePosition;set Sp position 3 4 5;=Sp SamePosition ShadowSoldier=Sh;new R CFX2_AutoRotate;new D CFX_Demo_RandomDir;=D CFX_Demo_RandomDir min=0,10,0 max=0,20,0;"
			+ "new K CFX_Demo_RotateCamera;set K position 10 0 0;=K CFX_Demo_RotateCamera rotationCenter=O;+C H F Sp R D K;wait 1" );
		// C at speed 6 facing +x ends at (6, 0, 0).
		Near( 6, 0, 0, P( "C" ) );
		// H turns 90 degrees a second about O, taking (10, 0, 0) to (0, 0, -10).
		Near( 0, 0, -10, P( "H" ) );
		// After 1 s the expected z is 2 * cos(1) in radians, about 1.08.
		Near( 0, 0, 2 * Mathf.Cos( 1 ), P( "F" ) );
		Near( 3, 4, 5, P( "Sh" ) );
		// R turns 40 degrees of yaw in one second, and D's random yaw lies within its min and max
		// of 10 and 20.
		Assert.Equal( 40, Find( "R" ).transform.eulerAngles.y, 1 );
		Assert.InRange( Find( "D" ).transform.eulerAngles.y, 10, 20 );
		// K turns 30 degrees about O: (10 cos 30, 0, -10 sin 30) = (8.66, 0, -5).
		Near( 8.66f, 0, -5, P( "K" ) );
		CFX_Demo_RotateCamera.rotating = false;
		// With C's mover off and rotating false, another second leaves C and K in place.
		Go( s, "=C CharterScript enabled=false;wait 1" );
		CFX_Demo_RotateCamera.rotating = true;
		Near( 6, 0, 0, P( "C" ) );
		Near( 8.66f, 0, -5, P( "K" ) );
	}

	[Fact]
	public void EffectsEndThemselves()
	{
		Session s = S( "new K CFX_AutoDestructShuriken;new Par CFX_AutodestructWhenNoChildren;new Q CFX_AutoDestructShuriken;=Q CFX_AutoDestructShuriken OnlyDeactivate=true;new E CFX_AutodestructWhenNoChildren;new T ParticleSystem CFX_ShurikenThreadFix;new I CFX_InspectorHelp;=I CFX_InspectorHelp Locked=true" );
		// K is parented to Par in code before either object wakes.
		Find( "K" ).transform.parent = Find( "Par" ).transform;
		Go( s, "+K Par Q E T" );
		// T's emission is off on waking and back on within 0.04 s, by which time E is gone.
		Assert.False( C<ParticleSystem>( "T" ).enableEmission );
		s.Do( "wait 0.04" );
		Assert.True( C<ParticleSystem>( "T" ).enableEmission && Gone( "E" ) );
		s.Do( "wait 0.9" );
		// At 0.94 s the effects still show. By 1.24 s K and Par are destroyed, while Q, with
		// OnlyDeactivate, is only hidden.
		Assert.True( Shown( "K" ) && Shown( "Par" ) && Shown( "Q" ) );
		s.Do( "wait 0.3" );
		Assert.True( Gone( "K" ) && Gone( "Par" ) && !Gone( "Q" ) && !Shown( "Q" ) );
		// Shown again, it plays again for its whole duration.
		s.Do( "set Q active true", "wait 0.6" );
		Assert.True( Shown( "Q" ) );
		s.Do( "wait 0.5" );
		Assert.False( Shown( "Q" ) );
		// Unlock is called by name through Engine.Call and must clear Locked.
		Engine.Call( C<CFX_InspectorHelp>( "I" ), "Unlock" );
		Assert.False( C<CFX_InspectorHelp>( "I" ).Locked );
	}
}
