// The game's scenes, built in code in place of Unity's scene files: every object that a script's
// field names is a blank placeholder named after the field (arrays "NAME 1", "NAME 2" ...), with
// the components the scripts look up on it, in the state the screen first shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Builds the objects of each scene while Engine.Build holds waking back, so the scripts wake only
/// after every object and field is in place.
/// </summary>
public static class Scenes
{
	// Fields that name the same screen object under another name.
	static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase ) {
		{ "FireBut[]", "FireButtons" }, { "back", "backButton" }, { "stats", "MissionStats 1" }, { "HealthBar", "Health" },
		{ "Off[]", "trainingButtons" }, { "AssaultRifle", "AssaultRifle 1" }, { "ShotGun", "ShotGun 1" }, { "Crossbow", "Crossbow 1" } };
	// Objects shown when the screen opens; the rest start hidden.
	static readonly HashSet<string> Shown = new HashSet<string>( StringComparer.OrdinalIgnoreCase ) {
		"Menu", "Locked", "BackGroundMusic", "DeadSound", "Gun", "Cross", "fillArea", "RocketLauchPosition", "CrossInstaniate" };
	// Components that the scripts look up on a GameObject field.
	static readonly Dictionary<string, Type[]> Parts = new Dictionary<string, Type[]>( StringComparer.OrdinalIgnoreCase ) {
		{ "BackGroundMusic", new[] { typeof( AudioSource ) } }, { "DeadSound", new[] { typeof( AudioSource ) } },
		{ "FireAnim", new[] { typeof( Animation ) } }, { "RocketAnim", new[] { typeof( Animation ) } },
		{ "Gun", new[] { typeof( Image ), typeof( Button ) } }, { "Cross", new[] { typeof( Image ), typeof( Button ) } },
		{ "fillArea", new[] { typeof( Image ) } } };
	// Lengths of the arrays that the scripts leave empty.
	static readonly Dictionary<string, int> Lengths = new Dictionary<string, int> { { "trainingButtons", 3 }, { "OtherButton", 2 }, { "OtherButtonPanel", 2 } };

	/// <summary>
	/// Holds one placeholder per name for the current load, so every field naming the same object
	/// shares it. Load replaces it, and names match without regard to case.
	/// </summary>
	static Dictionary<string, GameObject> placeholders;

	public static void Load( string scene )
	{
		placeholders = new Dictionary<string, GameObject>( StringComparer.OrdinalIgnoreCase );
		// "Loading" builds nothing; any other unknown name only logs a line.
		if( scene == "PlayScreen" ) PlayScreenScene();
		else if( scene == "Game" ) GameScene();
		else if( scene != "Loading" ) Debug.Log( "Scene '" + scene + "' couldn't be loaded." );
	}

	static void PlayScreenScene()
	{
		Make( "mainCamera", true, typeof( AudioListener ) );
		GameObject canvas = Make( "Canvas", true, typeof( PlayScreen ) );
		Fill( canvas.GetComponent<PlayScreen>() );
		// The ButnInt buttons and the Gun and Cross buttons start non-interactable. Gun and Cross
		// get a Button from Parts.
		foreach( Button b in canvas.GetComponent<PlayScreen>().ButnInt.Concat( new[] { Placeholder( "Gun" ).GetComponent<Button>(), Placeholder( "Cross" ).GetComponent<Button>() } ) )
			b.interactable = false;
		GameObject gun = Make( "TrainingGun", true, typeof( Fire ), typeof( PlayerRocket ), typeof( MuzzleFlash ) );
		// Fill walks the scripts in the children, so the gun and target must be parented before
		// the Fill at the end.
		gun.transform.SetParent( Placeholder( "TrainingMission" ).transform );
		// The rocket template is an inactive trigger, so copies made from it can set off
		// OnTriggerEnter.
		gun.GetComponent<PlayerRocket>().Rocket = Prefab( "rpg 7 bull 1", typeof( PlayerFireRocket ) );
		GameObject target = Make( "TrainingTarget", true, typeof( BoxCollider ), typeof( trainingsuccess ) );
		target.transform.SetParent( Placeholder( "TrainingMission" ).transform );
		// A 10-unit box 40 units along x.
		target.transform.position = new Vector3( 40, 0, 0 );
		target.GetComponent<BoxCollider>().size = new Vector3( 10, 10, 10 );
		Fill( Placeholder( "TrainingMission" ) );
	}

	static void GameScene()
	{
		Fill( Make( "GameController", true, typeof( Gameplay ), typeof( SoldiersPerMission ) ) );
		foreach( Type hud in new[] { typeof( SoldiersKilled ), typeof( TruckKilled ), typeof( FighterKilled ), typeof( MissileKilled ),
			typeof( TotalNoOfSoldiers ), typeof( TotalTrucks ), typeof( TotalFighters ), typeof( TotalMissile ), typeof( HealthShow ) } )
			Make( hud.Name, true, typeof( Text ), hud );
		GameObject heli = Make( "Helicopter", true, typeof( BoxCollider ), typeof( Rigidbody ), typeof( Animator ), typeof( HeliHealth ), typeof( CharterScript ), typeof( HeliRotation ) );
		heli.tag = "Player";
		heli.GetComponent<BoxCollider>().size = new Vector3( 4, 4, 4 );
		// With gravity off, the helicopter holds its height, and its Animator and HeliRotation
		// start disabled.
		heli.GetComponent<Rigidbody>().useGravity = false;
		heli.GetComponent<Animator>().enabled = false;
		heli.GetComponent<HeliRotation>().enabled = false;
		GameObject gun = Make( "PlayerGun", true, typeof( Fire ), typeof( PlayerRocket ), typeof( WeaponManager ), typeof( MuzzleFlash ),
			typeof( CrossbowInstaniate ), typeof( ZoomView ), typeof( Camera ), typeof( NewCamera ) );
		// As the helicopter's child, the gun's scripts are filled by Fill( heli ) too.
		gun.transform.SetParent( heli.transform );
		gun.GetComponent<PlayerRocket>().Rocket = Prefab( "rpg 7 bull 1", typeof( PlayerFireRocket ) );
		gun.GetComponent<CrossbowInstaniate>().Crossbow = Make( "Bolt", false, typeof( CrossbowForward ) );
		gun.GetComponent<NewCamera>().Cam = gun.GetComponent<Camera>();
		Fill( heli );
		// The thirty soldiers that Fire names, in a row straight ahead of the gun, nearest first.
		string[] soldiers = new[] { "Rifle", "Gun", "Rocket" }.SelectMany( kind => Enumerable.Range( 1, 10 ).Select( i => kind + i ) ).ToArray();
		for( int i = 0; i < soldiers.Length; i++ )
			Make( soldiers[ i ], true, typeof( BoxCollider ) ).transform.position = new Vector3( 0, 0, 20 + 5 * i );
	}

	static GameObject Make( string name, bool active, params Type[] components )
	{
		GameObject g = new GameObject( name );
		foreach( Type t in components ) g.AddComponent( t );
		// Components are added before activation. During a load Wake does nothing, and Build wakes
		// the active roots afterward.
		g.SetActive( active );
		return g;
	}

	/// <summary>An inactive template with a trigger collider.</summary>
	static GameObject Prefab( string name, Type script )
	{
		GameObject g = Make( name, false, typeof( BoxCollider ), script );
		g.GetComponent<BoxCollider>().isTrigger = true;
		return g;
	}

	static GameObject Placeholder( string name )
	{
		if( !placeholders.TryGetValue( name, out GameObject g ) ) {
			// Trailing digits and spaces are cut, so "MissionStats 1" looks up "MissionStats" in
			// Shown and Parts, and every array element shares its settings.
			string kind = name.TrimEnd( '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ' ' );
			g = placeholders[ name ] = Make( name, Shown.Contains( kind ), Parts.TryGetValue( kind, out Type[] parts ) ? parts : new Type[ 0 ] );
		}
		return g;
	}

	/// <summary>Points every empty object field of the objects' scripts at its placeholder.</summary>
	static void Fill( GameObject owner )
	{
		foreach( MonoBehaviour script in owner.GetComponentsInChildren<MonoBehaviour>() ) Fill( script );
	}

	static void Fill( MonoBehaviour script )
	{
		foreach( FieldInfo f in script.GetType().GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ) ) {
			Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
			// Only fields that hold a Unity Object or an array of them, and are public or marked
			// SerializeField, are filled, as Unity serializes.
			if( !typeof( Object ).IsAssignableFrom( type ) || !( f.IsPublic || f.IsDefined( typeof( SerializeField ) ) ) ) continue;
			if( !f.FieldType.IsArray ) {
				// An empty field points at the placeholder named by its alias or its own name; for
				// example, HealthBar gets "Health".
				if( (Object) f.GetValue( script ) == null ) f.SetValue( script, Part( Aliases.GetValueOrDefault( f.Name, f.Name ), type ) );
				continue;
			}
			// The alias key carries "[]", so it applies only to an array field of that name.
			string name = Aliases.GetValueOrDefault( f.Name + "[]", f.Name );
			Array items = (Array) f.GetValue( script );
			// An empty array is replaced by one of the length in Lengths, or 15. For example, Off
			// becomes trainingButtons with 3 elements, "trainingButtons 1" to "trainingButtons 3".
			if( items.Length == 0 ) items = Array.CreateInstance( type, Lengths.GetValueOrDefault( name, 15 ) );
			for( int i = 0; i < items.Length; i++ )
				if( (Object) items.GetValue( i ) == null ) items.SetValue( Part( name + " " + ( i + 1 ), type ), i );
			// Stored back because a new array may have been made.
			f.SetValue( script, items );
		}
	}

	static Object Part( string name, Type type )
	{
		GameObject g = Placeholder( name );
		if( type == typeof( GameObject ) ) return g;
		// A component field gets that component on the placeholder, added when it is missing.
		return g.GetComponent( type ) ?? g.AddComponent( type );
	}
}
