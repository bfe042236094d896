// Jobs 12-22, 31 and 32: the mission scene "Game" with Gameplay and its helpers, as the menu
// leaves the prefs, driven by the example host's presses, keys and touches.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MissionTests
{
	/// <summary>
	/// Counts every live object with exactly this name. Clones such as rockets and bolts share one
	/// name, so Count can see several of them where Find would return one.
	/// </summary>
	static int Count( string name ) { return Engine.Objects.Count( g => g.name == name ); }

	static T Part<T>( string name ) { return Session.Find( name ).GetComponent<T>(); }

	/// <summary>
	/// Copies each mission target into its kill counter so the next win check finds every count
	/// equal to its target. The overshoot test shows that one soldier too many does not win.
	/// </summary>
	static void Won()
	{
		SoldiersPerMission.EnemySoldier = Gameplay.SoldiersToKill;
		SoldiersPerMission.TruckGuns = Gameplay.TrucksToDestroy;
		SoldiersPerMission.FighterJet = Gameplay.FighterJetToDestroy;
		SoldiersPerMission.Missile = Gameplay.MissileToDestroy;
	}

	/// <summary>
	/// Columns: level, environment, helicopter health, rockets, soldiers, trucks, jets, missiles,
	/// seconds before the controls appear, and the extra stats panel (0 for none). For example,
	/// level 8 has environment 2, 1400 health, 5 rockets, 11 soldiers and 3 jets, with controls at
	/// 28 s and MissionStats 3.
	/// </summary>
	[Theory]
	[InlineData( 1, 1, 1100, 5, 5, 0, 0, 0, 15, 0 )]
	[InlineData( 2, 1, 1100, 0, 7, 0, 0, 0, 15, 0 )]
	[InlineData( 3, 1, 1100, 0, 8, 0, 0, 0, 15, 0 )]
	[InlineData( 4, 1, 1200, 0, 10, 0, 0, 0, 19, 0 )]
	[InlineData( 5, 1, 1300, 0, 11, 0, 0, 0, 21, 0 )]
	[InlineData( 6, 2, 1300, 0, 8, 0, 0, 0, 15, 0 )]
	[InlineData( 7, 2, 1350, 0, 11, 0, 0, 0, 25, 0 )]
	[InlineData( 8, 2, 1400, 5, 11, 0, 3, 0, 28, 3 )]
	[InlineData( 9, 2, 1000, 4, 14, 0, 1, 0, 28, 3 )]
	[InlineData( 10, 2, 1100, 4, 15, 0, 0, 1, 28, 4 )]
	[InlineData( 11, 3, 1900, 0, 13, 0, 0, 0, 20, 0 )]
	[InlineData( 12, 3, 1900, 0, 15, 0, 0, 0, 15, 0 )]
	[InlineData( 13, 3, 1800, 10, 16, 3, 0, 0, 20, 2 )]
	[InlineData( 14, 3, 1800, 10, 18, 3, 0, 0, 18, 2 )]
	[InlineData( 15, 3, 1350, 10, 19, 4, 0, 0, 15, 2 )]
	public void MissionSetupShowsItsStatementAndTargetsThenTheWeaponAfterTheDelay( int level, int environment, float heli, int rockets,
		int soldiers, int trucks, int jets, int missiles, float delay, int stat )
	{
		// Range is reset to 0 so that the 500 checked at the end can only come from this mission's
		// setup.
		Fire.Range = 0;
		Session s = Session.Mission( level );
		Assert.True( Session.Shown( "MissionStatement " + level ) && Session.Shown( "Missions " + level ) && Session.Shown( "Environments " + environment ) );
		Assert.True( Session.Shown( "AssaultRifle " + level ) && Session.Shown( "Health" ) );
		// The first array mixes the float health with int counts, so it is a float[] and the
		// counts are compared as floats.
		Assert.Equal( new[] { heli, rockets, soldiers, trucks, jets, missiles },
			new[] { HeliHealth.Health, Gameplay.RocketsAllowed, Gameplay.SoldiersToKill, Gameplay.TrucksToDestroy, Gameplay.FighterJetToDestroy, Gameplay.MissileToDestroy } );
		// The controls are checked just before and just after the delay. For level 1 the fire
		// buttons are still hidden at 14.8 s and shown, with the statement gone, at 15.1 s.
		s.Do( "wait " + ( delay - 0.2f ) );
		Assert.False( Session.Shown( "FireButtons " + level ) );
		s.Do( "wait 0.3" );
		Assert.False( Session.Shown( "MissionStatement " + level ) );
		foreach( string shown in new[] { "FireButtons ", "LauncherButtons ", "WeaponSwitch ", "ZoomCam " } ) Assert.True( Session.Shown( shown + level ) );
		// With stat 0 only MissionStats 1 must show. Otherwise the numbered stats panel must show
		// as well.
		Assert.True( Session.Shown( "backButton" ) && Session.Shown( "MissionStats 1" ) && ( stat == 0 || Session.Shown( "MissionStats " + stat ) ) );
		Assert.Equal( 500, Fire.Range );
	}

	/// <summary>
	/// Weapon 2 selects the shotgun with range 250 and weapon 3 the crossbow. The crossbow has
	/// range 35 on level 1 but 10 on level 2, so the range depends on the level as well as the
	/// weapon.
	/// </summary>
	[Theory]
	[InlineData( 1, 2, "ShotGun", "ShotgunButtons", 250 )]
	[InlineData( 1, 3, "Crossbow", "CrossbowButtons", 35 )]
	[InlineData( 2, 3, "Crossbow", "CrossbowButtons", 10 )]
	public void TheSelectedWeaponPicksTheModelButtonAndRange( int level, int weapon, string model, string button, int range )
	{
		Session s = Session.Mission( level, weapon );
		Assert.True( Session.Shown( model + " " + level ) && !Session.Shown( "AssaultRifle " + level ) );
		// 15.1 s passes the 15 s control delay of levels 1 and 2.
		s.Do( "wait 15.1" );
		Assert.True( Session.Shown( button + " " + level ) && !Session.Shown( "FireButtons " + level ) );
		Assert.Equal( range, Fire.Range );
	}

	[Fact]
	public void PauseFreezesTimeAndShowsAnAdResumeAndTheExitsGoOn()
	{
		Session s = Session.Mission( 1 );
		// Time.timeScale is 0 while paused, so 20 s of waiting never reaches the 15 s control
		// delay and the fire buttons stay hidden. The helicopter collider is also off. Pausing
		// logs an ad fallback and a native banner request.
		string shown = s.Do( "click GameController Gameplay.PauseMenu", "wait 20" );
		Assert.True( Session.Shown( "PausePanel" ) );
		Assert.Equal( 0, Time.timeScale );
		Assert.False( Part<BoxCollider>( "Helicopter" ).enabled );
		Assert.False( Session.Shown( "FireButtons 1" ) );
		Assert.Contains( "Heyzap IsAvailable() -> false\nStartApp loadAd()\nStartApp showAd()\nAdMob showNativeBannerRelative(280x250, BOTTOM_RIGHT", shown );
		// Resume hides the pause panel and restores timeScale 1 and the collider. It also removes
		// the Native3 banner.
		shown = s.Do( "click GameController Gameplay.Resume" );
		Assert.False( Session.Shown( "PausePanel" ) );
		Assert.Equal( 1, Time.timeScale );
		Assert.True( Part<BoxCollider>( "Helicopter" ).enabled );
		Assert.Contains( "AdMob removeNativeBanner(Native3)", shown );
		// Back restores timeScale 1 before leaving, and the mission scene's objects are all gone.
		s.Do( "click GameController Gameplay.PauseMenu", "click GameController Gameplay.Back" );
		Assert.Equal( 1, Time.timeScale );
		Assert.Empty( Engine.Objects );
		foreach( string button in new[] { "NextLevel", "Restart" } ) {
			// Next level and Restart each lead to region select in the menu rather than the main
			// menu panel.
			s.Do( "load Game", "click GameController Gameplay." + button );
			Assert.True( Session.Shown( "ModeSelection" ) && !Session.Shown( "Menu" ) );
		}
	}

	[Fact]
	public void FiringRemovesTheNearestSoldierAndShowsItsBodyForThreeSeconds()
	{
		// The static counter is cleared first, so the single shot leaves it at exactly 1.
		SoldiersPerMission.EnemySoldier = 0;
		Session s = Session.Mission( 1 );
		s.Do( "wait 15.1" );
		Assert.Contains( "Soldier under Fire", s.Do( "click PlayerGun Fire.firing" ) );
		// The nearest soldier, Rifle1, is removed while Rifle2 remains. A body appears with the
		// death sound and is removed after 3 s.
		Assert.True( Session.Gone( "Rifle1" ) && Session.Shown( "Rifle2" ) && Session.Shown( "RifleSoldier1" ) );
		Assert.True( Part<AudioSource>( "DeadSound" ).isPlaying );
		Assert.Equal( 1, SoldiersPerMission.EnemySoldier );
		s.Do( "wait 3" );
		Assert.True( Session.Gone( "RifleSoldier1" ) );
	}

	[Fact]
	public void TheFireKeyAlsoHitsCiviliansTruckGunsFightersAndTargets()
	{
		// The two statics start at 75 and 125, so values of 74 and 124 prove each key hit removes
		// one point.
		HostileTruckGun.GunHealth = 75;
		FighterJetHealth.FighterHealth = 125;
		Session s = Session.Mission( 1 );
		s.Do( "wait 15.1" );
		// A collider placed at 0 0 10 lies in the line of fire. A civilian hit removes the
		// civilian and leaves the soldiers.
		s.Do( "new Civ BoxCollider", "set Civ tag Civilian", "set Civ position 0 0 10", "set Civ active true", "key LeftShift 0.04" );
		Assert.True( Session.Gone( "Civ" ) && Session.Shown( "Rifle1" ) );
		// An object named Box008 counts as a truck gun. It and the fighter are deactivated after
		// their shot so later shots cannot hit them again.
		s.Do( "new Box008 BoxCollider", "set Box008 position 0 0 10", "set Box008 active true", "key LeftShift 0.04", "set Box008 active false" );
		Assert.Equal( 74, HostileTruckGun.GunHealth );
		s.Do( "new Fighter BoxCollider", "set Fighter position 0 0 10", "set Fighter active true", "key LeftShift 0.04", "set Fighter active false" );
		Assert.Equal( 124, FighterJetHealth.FighterHealth );
		// A target hit turns its Animator on and clears Fire.Barrel. After 3 s the target is
		// removed and Barrel is set again.
		s.Do( "new Target BoxCollider Animator", "set Target Animator.enabled false", "set Target position 0 0 10", "set Target active true", "key LeftShift 0.04" );
		Assert.True( Part<Animator>( "Target" ).enabled );
		Assert.False( Fire.Barrel );
		s.Do( "wait 3" );
		Assert.True( Session.Gone( "Target" ) );
		Assert.True( Fire.Barrel );
	}

	[Fact]
	public void RocketsFireOnceEveryThreeSecondsFlyAndAreRemoved()
	{
		Session s = Session.Mission( 1 );
		// Two quick presses yield only one rocket, taking the count from level 1's allowance of 5
		// to 4. After 1 s the rocket is between x 80 and 95.
		s.Do( "click PlayerGun PlayerRocket.RocketFiring", "click PlayerGun PlayerRocket.RocketFiring" );
		Assert.Equal( 1, Count( "rpg 7 bull 1(Clone)" ) );
		Assert.Equal( 4, PlayerRocket.RocketCount );
		s.Do( "wait 1" );
		Assert.InRange( Session.Find( "rpg 7 bull 1(Clone)" ).transform.position.x, 80, 95 );
		// At 3 s the key fires a second rocket, leaving 3 while the allowance stays 5. By 4.1 s
		// the first rocket has been removed.
		s.Do( "wait 2", "key LeftShift 0.04" );
		Assert.Equal( 2, Count( "rpg 7 bull 1(Clone)" ) );
		Assert.True( PlayerRocket.RocketCount == 3 && Gameplay.RocketsAllowed == 5 );
		s.Do( "wait 1.1" );
		Assert.Equal( 1, Count( "rpg 7 bull 1(Clone)" ) );
	}

	[Fact]
	public void TheRocketButtonAndKeyStopAtTheAllowance()
	{
		Session s = Session.Mission( 1 );
		// Six presses 3 s apart on level 1, with 5 rockets allowed, end at 0. Level 2 allows none,
		// so its press creates no rocket.
		for( int shot = 0; shot < 6; shot++ ) s.Do( "click PlayerGun PlayerRocket.RocketFiring", "wait 3" );
		Assert.Equal( 0, PlayerRocket.RocketCount );
		Assert.False( Session.Mission( 2 ).Do( "click PlayerGun PlayerRocket.RocketFiring" ).Length > 0 && Count( "rpg 7 bull 1(Clone)" ) > 0 );
		Assert.Equal( 0, Count( "rpg 7 bull 1(Clone)" ) );
		// Holding the key for 20 s also stops at the allowance, with the count at 0.
		Session.Mission( 1 ).Do( "key LeftShift 20" );
		Assert.Equal( 0, PlayerRocket.RocketCount );
	}

	[Fact]
	public void WeaponChangingSwapsTheWeaponAndTheLauncherAndTheKeyAtMostEveryHalfSecond()
	{
		Session s = Session.Mission( 1 );
		// Each button press swaps between the rifle and the launcher with their panels, with no
		// wait between presses.
		s.Do( "click PlayerGun WeaponManager.WeaponChanging" );
		Assert.True( Session.Shown( "RocketLauncher" ) && Session.Shown( "Rocketpanel" ) && !Session.Shown( "AssaultRifle 1" ) && !Session.Shown( "RiflePanel" ) );
		s.Do( "click PlayerGun WeaponManager.WeaponChanging" );
		Assert.True( Session.Shown( "AssaultRifle 1" ) && Session.Shown( "RiflePanel" ) && !Session.Shown( "RocketLauncher" ) && !Session.Shown( "Rocketpanel" ) );
		// The key swaps at most once per half second. Held 0.4 s it swaps once to the launcher;
		// held 0.6 s it swaps twice, launcher to rifle and back.
		s.Do( "wait 0.6", "key Alpha1 0.4" );
		Assert.True( Session.Shown( "RocketLauncher" ) && Session.Shown( "Rocketpanel" ) && !Session.Shown( "RiflePanel" ) );
		s.Do( "wait 0.6", "key Alpha1 0.6" );
		Assert.True( Session.Shown( "RocketLauncher" ) );
		foreach( (int weapon, string model, string panel) in new[] { ( 2, "ShotGun 1", "ShotPanel" ), ( 3, "Crossbow 1", "CrossbowPanel" ) } ) {
			// For the shotgun and the crossbow, two presses return to that weapon's own model and
			// panel.
			Session.Mission( 1, weapon ).Do( "click PlayerGun WeaponManager.WeaponChanging", "click PlayerGun WeaponManager.WeaponChanging" );
			Assert.True( Session.Shown( model ) && Session.Shown( panel ) && !Session.Shown( "RocketLauncher" ) );
		}
	}

	[Fact]
	public void TheCrossbowShootsABoltEveryOneAndAHalfSecondsThatFliesAndIsRemoved()
	{
		Session s = Session.Mission( 1, 3 );
		// Holding fire 1.4 s gives one bolt, which has reached z 360 to 400. At 1.6 s a second
		// bolt appears, and 1 s later the first one is removed.
		s.Do( "key LeftShift 1.4" );
		Assert.Equal( 1, Count( "Bolt(Clone)" ) );
		Assert.InRange( Session.Find( "Bolt(Clone)" ).transform.position.z, 360, 400 );
		s.Do( "key LeftShift 0.2" );
		Assert.Equal( 2, Count( "Bolt(Clone)" ) );
		s.Do( "wait 1" );
		Assert.Equal( 1, Count( "Bolt(Clone)" ) );
	}

	[Fact]
	public void TheMuzzleFlashShowsWhileFiringAndHidesAQuarterSecondLater()
	{
		Session s = Session.Mission( 1 );
		// The flash stays on 0.15 s after FlashUp and is off by 0.3 s. Holding the fire key shows
		// it again.
		s.Do( "click PlayerGun MuzzleFlash.Flash" );
		Assert.True( Session.Shown( "FireFlash" ) );
		s.Do( "click PlayerGun MuzzleFlash.FlashUp", "wait 0.15" );
		Assert.True( Session.Shown( "FireFlash" ) );
		s.Do( "wait 0.15" );
		Assert.False( Session.Shown( "FireFlash" ) );
		s.Do( "key LeftShift 0.1" );
		Assert.True( Session.Shown( "FireFlash" ) );
	}

	[Fact]
	public void ZoomTogglesTheZoomCameraTouchTurnsTheGunAndTheOrbitFollowsTheMouse()
	{
		Session s = Session.Mission( 1 );
		// Zoomer turns the zoom camera on and a second press turns it off. A touch moving 100 by
		// 30 then turns the gun; comparing as strings means only the printed digits must match.
		s.Do( "click PlayerGun ZoomView.Zoomer" );
		Assert.True( Session.Shown( "NewCamera" ) );
		s.Do( "click PlayerGun ZoomView.Zoomer", "touch 0 0 100 30" );
		Assert.False( Session.Shown( "NewCamera" ) );
		Assert.Equal( new Vector3( 359.5f, 358.33f, 0 ).ToString(), Session.Find( "PlayerGun" ).transform.eulerAngles.ToString() );
		// An orbit camera on the helicopter follows mouse axes held for 1 s: X at 1 and Y at -10
		// leave it at angles 80 and 150, with a position length of 10.
		s.Do( "new Orbit RCC_CameraOrbit", "set Orbit RCC_CameraOrbit.target Helicopter", "set Orbit active true", "axis \"Mouse X\" 1 1", "axis \"Mouse Y\" -10 1" );
		Transform orbit = Session.Find( "Orbit" ).transform;
		Assert.Equal( 80, orbit.eulerAngles.x, 1 );
		Assert.Equal( 150, orbit.eulerAngles.y, 1 );
		Assert.Equal( 10, orbit.position.magnitude, 2 );
	}

	[Fact]
	public void KillingEveryTargetWinsFiveSecondsLaterRaisesTheLevelAndShowsOneAd()
	{
		Session s = Session.Mission( 1 );
		s.Do( "wait 15.1" );
		// Level 1 needs 5 soldiers, so five shots complete it. The success dialog is still hidden
		// at 4.8 s and shown by 5.1 s.
		for( int i = 0; i < 5; i++ ) s.Do( "click PlayerGun Fire.firing" );
		s.Do( "wait 4.8" );
		Assert.False( Session.Shown( "SuccessDialouge" ) );
		// Both waits are logged together so the check can prove exactly one showAd call across the
		// 1.3 s after the win.
		string shown = s.Do( "wait 0.3" ) + s.Do( "wait 1" );
		Assert.True( Session.Shown( "SuccessDialouge" ) );
		// Winning hides the HUD and raises levelnumber from 1 to 2.
		Assert.False( Session.Shown( "FireButtons 1" ) || Session.Shown( "Missions 1" ) || Session.Shown( "MissionStats 1" ) || Session.Shown( "backButton" ) || Session.Shown( "Health" ) );
		Assert.Equal( 2, PlayerPrefs.GetInt( "levelnumber" ) );
		Assert.Equal( 1, shown.Split( '\n' ).Count( l => l == "StartApp showAd()" ) );
		// With no interstitial ready anywhere, the win asks each source in turn, falls back to
		// load and show, then requests the Native3 banner.
		Assert.Contains( "UnityAds IsReady() -> false\nAdMob isInterstitialReady() -> false\nHeyzap IsAvailable() -> false\nStartApp loadAd()\nStartApp showAd()\n"
			+ "AdMob showNativeBannerRelative(280x250, BOTTOM_RIGHT, 0, ca-app-pub-0000000000000000/NATIVE3_UNIT_ID, Native3)", shown );
	}

	[Fact]
	public void AnOvershotCountNeverWinsAndAReadyAdMobInterstitialComesBeforeHeyzap()
	{
		Session s = Session.Mission( 1 );
		s.Do( "wait 0.1" );
		Won();
		// One soldier beyond the target means the counts are not all equal, so no win appears even
		// after 6 s.
		SoldiersPerMission.EnemySoldier++;
		s.Do( "wait 6" );
		Assert.False( Session.Shown( "SuccessDialouge" ) );
		s = Session.Mission( 1 );
		// Requesting an interstitial before the win makes it ready. The win then shows it and
		// requests the next one, and the provider after it is never queried.
		admob.Admob.Instance().loadInterstitial();
		s.Do( "wait 0.1" );
		Won();
		string shown = s.Do( "wait 5.1" );
		Assert.Contains( "AdMob isInterstitialReady() -> true\nAdMob showInterstitial()\nAdMob loadInterstitial()\nAdMob showNativeBannerRelative", shown );
		Assert.DoesNotContain( "Heyzap", shown );
	}

	/// <summary>
	/// Both flags are reset first. Level 10 leading to both shows that reaching eleven also sets
	/// the shotgun flag, while level 15 stays at 15 and sets neither.
	/// </summary>
	[Theory]
	[InlineData( 4, 5, false, false )]
	[InlineData( 5, 6, true, false )]
	[InlineData( 10, 11, true, true )]
	[InlineData( 15, 15, false, false )]
	public void AWinRaisesTheLevelUpToFifteenAndUnlocksTheShotgunAtSixAndTheCrossbowAtEleven( int level, int next, bool shotgun, bool crossbow )
	{
		PlayScreen.ShotGunUnlock = PlayScreen.CrossBowunlock = false;
		Session s = Session.Mission( level );
		s.Do( "wait 0.1" );
		Won();
		s.Do( "wait 5.1" );
		Assert.Equal( next, PlayerPrefs.GetInt( "levelnumber" ) );
		Assert.Equal( ( shotgun, crossbow ), ( PlayScreen.ShotGunUnlock, PlayScreen.CrossBowunlock ) );
	}

	[Fact]
	public void TheHudShowsTheCountsTargetsAndHealth()
	{
		Session s = Session.Mission( 13 );
		s.Do( "wait 0.1" );
		// The counters are set after the first frame, and one more 0.1 s lets the HUD copy them.
		// The missile counter shows 4 even though level 13's missile target is 0.
		SoldiersPerMission.EnemySoldier = 3;
		SoldiersPerMission.TruckGuns = 2;
		SoldiersPerMission.FighterJet = 1;
		SoldiersPerMission.Missile = 4;
		s.Do( "wait 0.1" );
		string[] names = { "SoldiersKilled", "TruckKilled", "FighterKilled", "MissileKilled", "TotalNoOfSoldiers", "TotalTrucks", "TotalFighters", "TotalMissile", "HealthShow" };
		// The totals 16, 3, 0 and 0 and the health of 1800 match level 13's setup row.
		Assert.Equal( new[] { "3", "2", "1", "4", "16", "3", "0", "0", "1800" }, names.Select( n => Part<Text>( n ).text ) );
	}

	[Fact]
	public void TheHealthBarChangesColourByBandAndTheHelicopterFallsAtZero()
	{
		Session s = Session.Mission( 1 );
		// The bar has four colour bands. 601 is in the top band; 600 and 300 share the next; 299
		// and 100 share the third; and 99 falls into the last.
		foreach( (float health, string colour) in new[] { ( 601f, "RGBA(255, 255, 255, 255)" ), ( 600f, "RGBA(251, 229, 62, 255)" ), ( 300f, "RGBA(251, 229, 62, 255)" ),
			( 299f, "RGBA(229, 120, 34, 255)" ), ( 100f, "RGBA(229, 120, 34, 255)" ), ( 99f, "RGBA(248, 0, 0, 255)" ) } ) {
			HeliHealth.Health = health;
			s.Do( "wait 0.04" );
			Assert.Equal( health, Part<Slider>( "Health" ).value );
			Assert.Equal( colour, Part<Image>( "fillArea" ).color.ToString() );
		}
		// At zero health the helicopter's Animator and gravity turn on. The fail panel is still
		// hidden at 6.9 s and, by 7.1 s, shows with the helicopter removed and the HUD hidden.
		HeliHealth.Health = 0;
		s.Do( "wait 0.1" );
		Assert.True( Part<Animator>( "Helicopter" ).enabled && Part<Rigidbody>( "Helicopter" ).useGravity );
		s.Do( "wait 6.8" );
		Assert.False( Session.Shown( "MissionFail" ) );
		s.Do( "wait 0.2" );
		Assert.True( Session.Gone( "Helicopter" ) && Session.Shown( "MissionFail" ) );
		Assert.False( Session.Shown( "FireBut" ) || Session.Shown( "RocketButton" ) || Session.Shown( "backButton" ) || Session.Shown( "Health" ) || Session.Shown( "OtherButton 1" ) );
	}

	[Fact]
	public void TheStatementTypesOneMoreLetterEveryPointFifteenSeconds()
	{
		Session s = new Session( null );
		// The text types letter by letter: at 0.4 s one letter of "Go" shows, and by 0.6 s both
		// do.
		s.Do( "new Statement Text AnimatedText", "set Statement AnimatedText.TextArea Statement", "set Statement AnimatedText.MissionStateMent Go", "set Statement active true", "wait 0.4" );
		Assert.Equal( "G", Part<Text>( "Statement" ).text );
		s.Do( "wait 0.2" );
		Assert.Equal( "Go", Part<Text>( "Statement" ).text );
	}

	[Fact]
	public void AntiTerrorismGamePlaySetsUpMissionOnePausesResumesAndGoesBack()
	{
		Session s = new Session( null, ( "levelnumber", 1 ) );
		string[] parts = { "MissionStatement", "Environments", "Missions", "FireButtons", "backButton", "Health" };
		// Each part is created first and then assigned to the matching field of
		// AntiTerrorismGamePlay, so the script finds them when it is activated.
		s.Do( parts.Select( p => "new " + p ).Append( "new Anti AntiTerrorismGamePlay" ).Concat( parts.Select( p => "set Anti AntiTerrorismGamePlay." + p + " " + p ) ).ToArray() );
		s.Do( "set Anti active true" );
		Assert.All( parts, p => Assert.True( Session.Shown( p ) ) );
		// This script's mission one sets the helicopter to 1000 health and shows all six parts at
		// once.
		Assert.Equal( 1000, HeliHealth.Health );
		s.Do( "click Anti AntiTerrorismGamePlay.PauseMenu" );
		Assert.Equal( 0, Time.timeScale );
		s.Do( "click Anti AntiTerrorismGamePlay.Resume" );
		Assert.Equal( 1, Time.timeScale );
		// Back restores timeScale 1 before leaving and ends on the menu Canvas.
		s.Do( "click Anti AntiTerrorismGamePlay.PauseMenu", "click Anti AntiTerrorismGamePlay.Back" );
		Assert.Equal( 1, Time.timeScale );
		Assert.True( Session.Shown( "Canvas" ) );
	}
}
