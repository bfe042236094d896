// Stand-in for the rest of the Unity engine that the scripts call: Time, Debug, PlayerPrefs,
// Application, Input, the attributes, and the Animator, Animation, audio, camera and particle
// components, written from Unity's documentation of these calls. Nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
		public static float time { get { return (float) Engine.now; } }
	}

	public static class Debug
	{
		public static void Log( object message ) { Engine.Log.Add( message == null ? "Null" : message.ToString() ); }
		public static void DrawRay( Vector3 start, Vector3 dir, Color color ) { }
	}

	public static class PlayerPrefs
	{
		public static int GetInt( string key ) { return Engine.Prefs.TryGetValue( key, out int v ) ? v : 0; }
		public static void SetInt( string key, int value ) { Engine.Prefs[ key ] = value; }
	}

	public static class Application
	{
		/// <summary>Loads the scene at the end of the frame, through the host's SceneLoader.</summary>
		public static void LoadLevel( string name ) { Engine.LoadLevel( name ); }

		public static void Quit()
		{
			Debug.Log( "Application.Quit" );
			Engine.QuitRequested = true;
		}

		public static void OpenURL( string url ) { Debug.Log( "Application.OpenURL " + url ); }
	}

	public enum KeyCode { None, Alpha1, LeftShift }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>Input as the host sets it: held keys, axis values and this frame's touches.</summary>
	public static class Input
	{
		public static readonly HashSet<KeyCode> Held = new HashSet<KeyCode>();
		public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
		public static Touch[] touches = new Touch[ 0 ];

		public static bool GetKey( KeyCode key ) { return Held.Contains( key ); }
		public static float GetAxis( string axisName ) { return Axes.TryGetValue( axisName, out float v ) ? v : 0; }
	}

	[AttributeUsage( AttributeTargets.Field )]
	public sealed class SerializeField : Attribute { }

	[AttributeUsage( AttributeTargets.Method )]
	public sealed class ContextMenu : Attribute
	{
		public ContextMenu( string itemName ) { }
	}

	[AttributeUsage( AttributeTargets.Class )]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu( string menuName ) { }
	}

	/// <summary>AddComponent adds the required component first when the object lacks it.</summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = true )]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;
		public RequireComponent( Type requiredComponent ) { type = requiredComponent; }
	}

	public class Animator : Behaviour
	{
		internal readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>();

		public void SetBool( string name, bool value ) { bools[ name ] = value; }
		public bool GetBool( string name ) { return bools.TryGetValue( name, out bool v ) && v; }
	}

	public class Animation : Behaviour
	{
		internal bool playing;

		public bool isPlaying { get { return playing && isActiveAndEnabled; } }
		public bool Play() { playing = true; return true; }
	}

	public class AudioSource : Behaviour
	{
		internal bool playing;

		public bool isPlaying { get { return playing && isActiveAndEnabled; } }
		public void Play() { playing = true; }
	}

	public class AudioListener : Behaviour { }

	public class Camera : Behaviour { }

	/// <summary>Plays on waking and stays alive until its duration has passed.</summary>
	public class ParticleSystem : Component
	{
		public float duration = 1;
		public bool enableEmission = true;
		double playedAt;

		// Plays on awake: each time its object is activated.
		void OnEnable() { Play(); }

		public void Play( bool withChildren = true ) { playedAt = Engine.now; }

		public bool IsAlive( bool withChildren = true )
		{
			return withChildren ? GetComponentsInChildren<ParticleSystem>().Any( p => p.IsAlive( false ) ) : Engine.now - playedAt < duration;
		}
	}
}
