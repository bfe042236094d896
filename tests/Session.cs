// Test helper: a fresh game on the engine stand-in, driven by the example host's commands.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

public class Session
{
	public readonly Host Host = new Host();

	/// <summary>A new session, optionally with PlayerPrefs set first, then the scene loaded.</summary>
	public Session( string scene = "PlayScreen", params (string key, int value)[] prefs )
	{
		foreach( var (key, value) in prefs ) PlayerPrefs.SetInt( key, value );
		if( scene != null ) Do( "load " + scene );
	}

	/// <summary>Runs the commands; returns what they printed.</summary>
	public string Do( params string[] commands ) { return string.Concat( commands.Select( Host.Execute ) ); }

	public string Get( string what ) { return Host.Execute( "get " + what ).Trim(); }

	public static GameObject Find( string name ) { return Engine.Objects.First( g => g.name == name ); }

	public static bool Shown( string name ) { return Engine.Objects.Any( g => g.name == name && g.activeInHierarchy ); }

	public static bool Gone( string name ) { return !Engine.Objects.Any( g => g.name == name ); }

	/// <summary>The mission scene of that level with that weapon, as the menu leaves the prefs.</summary>
	public static Session Mission( int level, int weapon = 1 )
	{
		return new Session( "Game", ( "levelnumber", level ), ( "SelectedWeapon", weapon ) );
	}
}
