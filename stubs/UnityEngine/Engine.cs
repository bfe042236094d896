// Stand-in for the Unity engine's player loop, not part of Unity's API: the host and the tests use
// it to load scenes, run frames or seconds and read the log. Lifecycle methods are called by name,
// whatever their access, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30;

		/// <summary>Every line of print, Debug.Log and the plugin stand-ins, oldest first.</summary>
		public static readonly List<string> Log = new List<string>();

		/// <summary>The PlayerPrefs, kept while the program runs.</summary>
		public static readonly SortedDictionary<string, int> Prefs = new SortedDictionary<string, int>();

		/// <summary>Builds the named scene's objects; set by the host.</summary>
		public static Action<string> SceneLoader;

		public static bool QuitRequested;

		/// <summary>How many scenes have been loaded so far.</summary>
		public static int Loads { get; private set; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static double now;
		internal static int frameCount;
		static readonly Dictionary<Object, double> doomed = new Dictionary<Object, double>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static string levelToLoad;
		static bool loading;

		/// <summary>Every object of the scene, active or not.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where( g => !g.destroyed ); } }

		/// <summary>Empties the scene and forgets time, input, prefs, log and ads.</summary>
		public static void Reset()
		{
			foreach( GameObject g in objects.ToArray() ) Kill( g );
			doomed.Clear();
			touching.Clear();
			Log.Clear();
			Prefs.Clear();
			Input.Held.Clear();
			Input.Axes.Clear();
			Input.touches = new Touch[ 0 ];
			Time.timeScale = 1;
			Time.deltaTime = 0;
			now = 0;
			levelToLoad = null;
			QuitRequested = false;
			admob.Admob.Instance().Reset();
		}

		/// <summary>Creates objects without waking them, then wakes the active ones, as a scene load does.</summary>
		public static void Build( Action build )
		{
			loading = true;
			try { build(); }
			finally { loading = false; }
			foreach( GameObject g in objects.ToArray() )
				if( g.transform.parent == null && g.activeInHierarchy ) Wake( g );
		}

		/// <summary>Runs the frames of that many seconds of unscaled frame time.</summary>
		public static void Run( float seconds )
		{
			for( int n = (int) Math.Round( seconds / FrameTime ); n > 0; n-- ) Frame();
		}

		/// <summary>One frame: Start, triggers, the input (as the event system's Update does it), Update, coroutines and Invoke, LateUpdate, then the end of the frame.</summary>
		public static void Frame( Action input = null )
		{
			frameCount++;
			Time.deltaTime = FrameTime * Time.timeScale;
			now += Time.deltaTime;
			foreach( Behaviour b in Active<Behaviour>() )
				if( !b.started && b.isActiveAndEnabled ) {
					b.started = true;
					Call( b, "Start" );
				}
			Triggers();
			input?.Invoke();
			Behaviour[] live = Active<Behaviour>();
			foreach( Behaviour b in live )
				if( b.started && b.isActiveAndEnabled ) Call( b, "Update" );
			foreach( MonoBehaviour b in live.OfType<MonoBehaviour>() )
				foreach( Routine r in b.routines.ToArray() )
					if( r.frame < frameCount && now + 1e-6 >= r.due && b.routines.Contains( r ) && !b.Gone && b.gameObject.activeInHierarchy ) {
						if( r.body != null ) Step( b, r );
						else {
							b.routines.Remove( r );
							Call( b, r.name );
						}
					}
			foreach( Behaviour b in live )
				if( b.started && b.isActiveAndEnabled ) Call( b, "LateUpdate" );
			EndFrame();
		}

		/// <summary>The components of that type on the objects active in the hierarchy.</summary>
		internal static T[] Active<T>() { return Objects.Where( g => g.activeInHierarchy ).SelectMany( g => g.components.OfType<T>() ).ToArray(); }

		/// <summary>Carries out the destroys that are due and a pending scene load.</summary>
		public static void EndFrame()
		{
			foreach( KeyValuePair<Object, double> d in doomed.ToArray() )
				if( now + 1e-6 >= d.Value ) Kill( d.Key );
			if( levelToLoad == null ) return;
			string scene = levelToLoad;
			levelToLoad = null;
			foreach( GameObject g in objects.ToArray() ) Kill( g );
			touching.Clear();
			Loads++;
			Build( () => SceneLoader( scene ) );
		}

		internal static void LoadLevel( string name ) { levelToLoad = name; }

		/// <summary>Calls a method by name with these arguments; an exception is logged, as Unity does.</summary>
		public static object Call( Component target, string method, params object[] args )
		{
			MethodInfo m = Find( target.GetType(), method, args.Length );
			if( m == null ) return null;
			try { return m.Invoke( target, args ); }
			catch( TargetInvocationException e ) {
				Debug.Log( e.InnerException.GetType().Name + ": " + e.InnerException.Message );
				return null;
			}
		}

		static MethodInfo Find( Type type, string name, int count )
		{
			if( methods.TryGetValue( ( type, name, count ), out MethodInfo found ) ) return found;
			for( Type t = type; t != null && found == null; t = t.BaseType )
				found = t.GetMethods( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly )
					.FirstOrDefault( m => m.Name == name && m.GetParameters().Length == count );
			return methods[ ( type, name, count ) ] = found;
		}

		internal static void Step( MonoBehaviour owner, Routine r )
		{
			bool more = false;
			try { more = r.body.MoveNext(); }
			catch( Exception e ) { Debug.Log( e.GetType().Name + ": " + e.Message ); }
			if( !more ) {
				owner.routines.Remove( r );
				return;
			}
			r.frame = frameCount;
			r.due = now + ( r.body.Current is WaitForSeconds w ? w.seconds : 0 );
		}

		internal static void Wake( GameObject g )
		{
			if( loading ) return;
			foreach( Component c in g.components.ToArray() ) WakeComponent( c );
			foreach( Transform child in g.transform.children.ToArray() )
				if( child.gameObject.activeSelf ) Wake( child.gameObject );
		}

		internal static void WakeComponent( Component c )
		{
			if( loading ) return;
			if( !c.awake ) {
				c.awake = true;
				Call( c, "Awake" );
			}
			if( !( c is Behaviour b ) || b.enabled ) Call( c, "OnEnable" );
		}

		/// <summary>An object gone inactive stops its coroutines and pending Invokes.</summary>
		internal static void Sleep( GameObject g )
		{
			foreach( MonoBehaviour b in g.GetComponentsInChildren<MonoBehaviour>() ) b.routines.Clear();
		}

		internal static void Destroy( Object obj, float delay )
		{
			if( obj is null || obj.Gone ) return;
			double due = now + delay;
			doomed[ obj ] = doomed.TryGetValue( obj, out double earlier ) ? Math.Min( earlier, due ) : due;
		}

		static void Kill( Object obj )
		{
			doomed.Remove( obj );
			if( obj.destroyed ) return;
			obj.destroyed = true;
			if( obj is Component c ) {
				c.gameObject.components.Remove( c );
				return;
			}
			GameObject g = (GameObject) obj;
			foreach( Transform child in g.transform.children.ToArray() ) Kill( child.gameObject );
			Sleep( g );
			g.transform.parent?.children.Remove( g.transform );
			objects.Remove( g );
		}

		/// <summary>Two colliders that begin to overlap, one a trigger, both get OnTriggerEnter.</summary>
		static void Triggers()
		{
			Collider[] all = Active<Collider>().Where( c => c.enabled ).ToArray();
			HashSet<(Collider, Collider)> overlapping = new HashSet<(Collider, Collider)>();
			for( int i = 0; i < all.Length; i++ )
				for( int j = i + 1; j < all.Length; j++ ) {
					Collider a = all[ i ], b = all[ j ];
					if( !( a.isTrigger || b.isTrigger ) || !a.Overlaps( b ) ) continue;
					if( a.id > b.id ) ( a, b ) = ( b, a );
					overlapping.Add( ( a, b ) );
					if( touching.Contains( ( a, b ) ) ) continue;
					a.gameObject.SendMessage( "OnTriggerEnter", b );
					b.gameObject.SendMessage( "OnTriggerEnter", a );
				}
			touching = overlapping;
		}
	}
}
