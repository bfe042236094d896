// Jobs 1-11: the menu scene "PlayScreen" and its script PlayScreen, pressed as a user would.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Joins every Engine.Log entry with newlines, so one Contains check can require several log
	/// lines to appear together and in order, such as a banner removal followed directly by the
	/// next banner request.
	/// </summary>
	static string Log { get { return string.Join( "\n", Engine.Log ); } }

	/// <summary>
	/// Finds the named scene object through Session.Find and returns its component of type T, so
	/// each assertion reads a widget's state in a single call.
	/// </summary>
	static T Part<T>( string name ) { return Session.Find( name ).GetComponent<T>(); }

	[Fact]
	public void MenuOpensWithMusicBannersTrainingKeyAndUnlocks()
	{
		// The statics are set before the Session is built because C# statics outlive a session.
		// With levelwin false the menu opens on its main panel rather than region select.
		Gameplay.levelwin = false;
		PlayScreen.ShotGunUnlock = true;
		PlayScreen.CrossBowunlock = false;
		// Opening with levelnumber 4 and locknumber 2 raises the stored locknumber to 4. Lock
		// overlays then show from that number up: "Locked 3" is hidden and button 3 works, while
		// "Locked 4" is shown and button 4 is disabled.
		new Session( "PlayScreen", ( "levelnumber", 4 ), ( "locknumber", 2 ) );
		Assert.True( Part<AudioSource>( "BackGroundMusic" ).isPlaying );
		// On opening, the menu removes the Native2 banner and then requests Native3 at the bottom
		// right, in that order.
		Assert.Contains( "AdMob removeNativeBanner(Native2)\nAdMob showNativeBannerRelative(280x250, BOTTOM_RIGHT, 0, ca-app-pub-0000000000000000/NATIVE3_UNIT_ID, Native3)", Log );
		// A fresh open leaves training at 1. The first Play moves it to 2, and with 2 a later Play
		// skips training.
		Assert.Equal( 1, PlayerPrefs.GetInt( "training" ) );
		Assert.Equal( 4, PlayerPrefs.GetInt( "locknumber" ) );
		Assert.True( Session.Shown( "Menu" ) );
		Assert.False( Session.Shown( "Locked 3" ) );
		Assert.True( Session.Shown( "Locked 4" ) );
		Assert.True( Part<Button>( "ButnInt 3" ).interactable );
		Assert.False( Part<Button>( "ButnInt 4" ).interactable );
		// For each weapon button, the Image is enabled while the weapon is locked and the Button
		// is interactable only once it is unlocked. The shotgun (unlocked) and the crossbow
		// (locked) show the two states.
		Assert.False( Part<Image>( "Gun" ).enabled );
		Assert.True( Part<Button>( "Gun" ).interactable );
		Assert.True( Part<Image>( "Cross" ).enabled );
		Assert.False( Part<Button>( "Cross" ).interactable );
	}

	[Fact]
	public void UnlocksNeverShrinkAndNoPrefsOpenNothing()
	{
		Gameplay.levelwin = false;
		// The unlock never goes down: level 2 against a stored locknumber of 5 keeps 5, so levels
		// 1 to 4 stay open.
		new Session( "PlayScreen", ( "levelnumber", 2 ), ( "locknumber", 5 ) );
		Assert.Equal( 5, PlayerPrefs.GetInt( "locknumber" ) );
		Assert.False( Session.Shown( "Locked 4" ) );
		Assert.True( Session.Shown( "Locked 5" ) );
		// A Session with no arguments opens the menu with none of the earlier prefs. With no
		// locknumber even level 1 is locked.
		new Session();
		Assert.True( Session.Shown( "Locked 1" ) );
	}

	[Fact]
	public void AfterAWinTheMenuOpensOnRegionSelectOnce()
	{
		// A win flag makes the menu open on region select and clear the flag. Reloading PlayScreen
		// therefore opens the main menu again.
		Gameplay.levelwin = true;
		Session s = new Session();
		Assert.True( Session.Shown( "ModeSelection" ) );
		Assert.False( Session.Shown( "Menu" ) );
		Assert.False( Gameplay.levelwin );
		s.Do( "load PlayScreen" );
		Assert.True( Session.Shown( "Menu" ) );
	}

	[Fact]
	public void FirstPlayStartsTrainingLaterPlayOpensDifficulty()
	{
		Session s = new Session();
		// The first Play picks weapon 1, range 100 and ten rockets, then shows two of the three
		// training button groups. It also stops the music and marks training as started.
		s.Do( "click Canvas PlayScreen.Play" );
		Assert.Equal( 1, PlayerPrefs.GetInt( "SelectedWeapon" ) );
		Assert.Equal( 100, Fire.Range );
		Assert.Equal( 10, Gameplay.RocketsAllowed );
		Assert.True( Session.Shown( "TrainingMission" ) && Session.Shown( "trainingButtons 1" ) && Session.Shown( "trainingButtons 2" ) );
		Assert.False( Session.Shown( "trainingButtons 3" ) || Session.Shown( "Menu" ) );
		Assert.False( Part<AudioSource>( "BackGroundMusic" ).isPlaying );
		Assert.Equal( 2, PlayerPrefs.GetInt( "training" ) );
		// Leaving training and pressing Play again goes to difficulty select. The returned log
		// holds a Native4 banner request.
		string shown = s.Do( "click Canvas PlayScreen.ExitJun", "click Canvas PlayScreen.Play" );
		Assert.True( Session.Shown( "difficulty" ) );
		Assert.False( Session.Shown( "TrainingMission" ) || Session.Shown( "Menu" ) );
		Assert.Contains( "NATIVE4_UNIT_ID, Native4)", shown );
	}

	[Theory]
	[InlineData( "difficultyEasy", 0.5f )]
	[InlineData( "difficultyMedium", 1f )]
	[InlineData( "difficultyHard", 1.5f )]
	public void DifficultySetsTheDamageFactorAndOpensWeaponSelect( string button, float value )
	{
		// Starting with training at 2 lets Play go straight to difficulty, so each difficulty
		// button can be pressed at once.
		new Session( "PlayScreen", ( "training", 2 ) ).Do( "click Canvas PlayScreen.Play", "click Canvas PlayScreen." + button );
		Assert.Equal( value, PlayScreen.DifficultyValue );
		Assert.True( Session.Shown( "WeaponSelection" ) );
		Assert.False( Session.Shown( "difficulty" ) );
	}

	[Fact]
	public void WeaponButtonsStoreTheWeaponAndWeaponSelectOpensRegions()
	{
		Session s = new Session();
		// Each press overwrites the previous value, so the last press (assault rifle, code 1) is
		// the one left stored.
		foreach( (string button, int code) in new[] { ( "ShotGun", 2 ), ( "Crossbow", 3 ), ( "AssaultRifle", 1 ) } ) {
			s.Do( "click Canvas PlayScreen." + button );
			Assert.Equal( code, PlayerPrefs.GetInt( "SelectedWeapon" ) );
		}
		s.Do( "click Canvas PlayScreen.WeaponSelect" );
		Assert.True( Session.Shown( "ModeSelection" ) );
	}

	[Fact]
	public void RegionsOpenTheirPanelsAndPagingGoesBackAndForth()
	{
		Session s = new Session();
		// Each region opens its own level panel in place of region select, and MissionsBack
		// reverses that. The loop checks all three pairs.
		foreach( (string region, string panel) in new[] { ( "Desert", "LevelSelection" ), ( "Sea", "LevelSelection2" ), ( "City", "LevelSelection3" ) } ) {
			s.Do( "click Canvas PlayScreen." + region );
			Assert.True( Session.Shown( panel ) );
			Assert.False( Session.Shown( "ModeSelection" ) );
			s.Do( "click Canvas PlayScreen.MissionsBack" );
			Assert.False( Session.Shown( panel ) );
			Assert.True( Session.Shown( "ModeSelection" ) );
		}
		// From Desert, Next moves to the second level panel and Reverse returns to the first.
		// ModeSelectionBack then goes up to weapon select.
		s.Do( "click Canvas PlayScreen.Desert", "click Canvas PlayScreen.Next" );
		Assert.True( Session.Shown( "LevelSelection2" ) && !Session.Shown( "LevelSelection" ) );
		s.Do( "click Canvas PlayScreen.Reverse" );
		Assert.True( Session.Shown( "LevelSelection" ) && !Session.Shown( "LevelSelection2" ) );
		s.Do( "click Canvas PlayScreen.ModeSelectionBack" );
		Assert.True( Session.Shown( "WeaponSelection" ) && !Session.Shown( "ModeSelection" ) );
	}

	[Fact]
	public void EachMissionButtonStoresItsLevelAndShowsLoading()
	{
		Session s = new Session();
		for( int level = 1; level <= 15; level++ ) {
			// Desert is pressed again on every pass because a mission press hides the level panel
			// and shows Loading. Level n stores levelnumber n, here for 1 through 15.
			s.Do( "click Canvas PlayScreen.Desert", "click Canvas PlayScreen.Mission" + level );
			Assert.Equal( level, PlayerPrefs.GetInt( "levelnumber" ) );
			Assert.True( Session.Shown( "Loading" ) && !Session.Shown( "LevelSelection" ) );
		}
	}

	[Fact]
	public void AdsLoadsTheGameAtOnceOrOneSecondAfterAReadyInterstitial()
	{
		Session s = new Session( "PlayScreen", ( "levelnumber", 1 ) );
		// With no interstitial ready, Ads only requests one and loads the game at once:
		// GameController is shown and no show call is logged.
		string shown = s.Do( "click Canvas PlayScreen.Ads" );
		Assert.Contains( "AdMob loadInterstitial()", shown );
		Assert.DoesNotContain( "showInterstitial", shown );
		Assert.True( Session.Shown( "GameController" ) );
		s.Do( "load PlayScreen" );
		// The earlier request left an interstitial ready, so this press shows it and delays the
		// load. At 0.9 s the menu Canvas is still up, and by 1.1 s the game has loaded.
		shown = s.Do( "click Canvas PlayScreen.Ads", "wait 0.9" );
		Assert.Contains( "NATIVE2_UNIT_ID, Native2)", shown );
		Assert.Contains( "AdMob showInterstitial()", shown );
		Assert.True( Session.Shown( "Canvas" ) );
		s.Do( "wait 0.2" );
		Assert.True( Session.Shown( "GameController" ) );
	}

	[Fact]
	public void ExitDialogOpensReloadsQuitsAndLeavesTraining()
	{
		Session s = new Session();
		s.Do( "click Canvas PlayScreen.Exit" );
		Assert.True( Session.Shown( "exit" ) && !Session.Shown( "Menu" ) );
		// Engine.Loads counts scene loads, so ExitNo is shown to reload the scene exactly once.
		int loads = Engine.Loads;
		s.Do( "click Canvas PlayScreen.ExitNo" );
		Assert.Equal( loads + 1, Engine.Loads );
		Assert.True( Session.Shown( "Menu" ) && !Session.Shown( "exit" ) );
		// Training is still at 1 in this session, so Play enters training. ExitJun then closes it,
		// shows the menu and restarts the music.
		s.Do( "click Canvas PlayScreen.Play", "click Canvas PlayScreen.ExitJun" );
		Assert.True( Session.Shown( "Menu" ) );
		Assert.False( Session.Shown( "TrainingMission" ) || Session.Shown( "trainingButtons 1" ) || Session.Shown( "trainingButtons 2" ) );
		Assert.True( Part<AudioSource>( "BackGroundMusic" ).isPlaying );
		Assert.False( Engine.QuitRequested );
		s.Do( "click Canvas PlayScreen.ExitYes" );
		Assert.True( Engine.QuitRequested );
	}

	[Fact]
	public void SettingsPanelAndSoundSwitchTheListener()
	{
		Session s = new Session();
		// SoundOff disables the AudioListener on mainCamera and SoundOn enables it again. The
		// settings panel stays open over the hidden menu.
		s.Do( "click Canvas PlayScreen.settingPanel", "click Canvas PlayScreen.SoundOff" );
		Assert.True( Session.Shown( "setting" ) && !Session.Shown( "Menu" ) );
		Assert.False( Part<AudioListener>( "mainCamera" ).enabled );
		s.Do( "click Canvas PlayScreen.SoundOn" );
		Assert.True( Part<AudioListener>( "mainCamera" ).enabled );
	}

	[Fact]
	public void MoreGamesOpensTheStorePageAndSelectedModeReadsTheStaticLevel()
	{
		// MoreGames logs an Application.OpenURL call to a store page. SelectedMode simply returns
		// the static levelnumber, so 7 set here comes back as 7.
		Assert.Contains( "Application.OpenURL https://play.google.com/store/apps/developer?id=VALSARIA%205&hl=en", new Session().Do( "click Canvas PlayScreen.MoreGames" ) );
		PlayScreen.levelnumber = 7;
		Assert.Equal( 7, PlayScreen.SelectedMode() );
	}

	[Fact]
	public void TrainingRocketOnTheTargetShowsSuccessFourSecondsLater()
	{
		Session s = new Session();
		// A rocket fired from the training gun lands on the target. The success dialog is still
		// hidden 3.7 s in and is shown by 5.2 s, with the first training buttons hidden.
		s.Do( "click Canvas PlayScreen.Play", "click TrainingGun PlayerRocket.RocketFiring", "wait 0.7" );
		Assert.True( Session.Shown( "rpg 7 bull 1(Clone)" ) );
		s.Do( "wait 3" );
		Assert.False( Session.Shown( "successDialouge" ) );
		s.Do( "wait 1.5" );
		Assert.True( Session.Shown( "successDialouge" ) );
		Assert.False( Session.Shown( "trainingButtons 1" ) );
	}
}
