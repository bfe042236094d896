// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour), written from the scripts' calls and Unity's documentation of them. It keeps
// objects in memory; Engine runs their lifecycle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int lastId;
		internal int id = ++lastId;
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		internal virtual bool Gone { get { return destroyed; } }

		public static bool operator ==( Object a, Object b )
		{
			bool aNull = a is null || a.Gone, bNull = b is null || b.Gone;
			return aNull || bNull ? aNull && bNull : ReferenceEquals( a, b );
		}

		public static bool operator !=( Object a, Object b ) { return !( a == b ); }

		public static implicit operator bool( Object o ) { return o != null; }

		public override bool Equals( object other ) { return other is Object o ? this == o : other == null && Gone; }

		public override int GetHashCode() { return id; }

		/// <summary>
		/// Gives the bare name; Unity's Object.ToString appends the type in parentheses.
		/// </summary>
		public override string ToString() { return name; }

		/// <summary>An active copy named "NAME(Clone)" with copies of its components and children.</summary>
		public static T Instantiate<T>( T original, Vector3 position, Quaternion rotation ) where T : Object
		{
			GameObject source = original as GameObject ?? ( (Component) (Object) original ).gameObject;
			GameObject copy = source.Clone( source.name + "(Clone)" );
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			// The copy is always switched on here, while Unity's Instantiate keeps the original's
			// active state, so an inactive original gives an inactive copy in Unity.
			copy.SetActive( true );
			if( original is GameObject ) return copy as T;
			return copy.components[ source.components.IndexOf( (Component) (Object) original ) ] as T;
		}

		public static void Destroy( Object obj ) { Destroy( obj, 0f ); }

		public static void Destroy( Object obj, float t ) { Engine.Destroy( obj, t ); }

		internal Object Copy()
		{
			Object copy = (Object) MemberwiseClone();
			copy.id = ++lastId;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool self = true;

		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject() : this( "New Game Object" ) { }

		public GameObject( string name )
		{
			this.name = name;
			transform = (Transform) Attach( new Transform() );
			Engine.objects.Add( this );
		}

		public bool activeSelf { get { return self; } }

		public bool activeInHierarchy { get { return self && !destroyed && ( transform.parent is null || transform.parent.gameObject.activeInHierarchy ); } }

		public void SetActive( bool value )
		{
			if( self == value ) return;
			bool was = activeInHierarchy;
			self = value;
			if( was && !activeInHierarchy ) Engine.Sleep( this );
			else if( !was && activeInHierarchy ) Engine.Wake( this );
		}

		public T GetComponent<T>() { return components.Where( c => !c.destroyed ).OfType<T>().FirstOrDefault(); }

		public Component GetComponent( Type type ) { return components.FirstOrDefault( c => !c.destroyed && type.IsInstanceOfType( c ) ); }

		public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }

		/// <summary>
		/// Searches inactive children too; Unity's overloads without includeInactive skip objects
		/// that are inactive in the hierarchy, and GetComponentInChildren follows the same rule
		/// there.
		/// </summary>
		public T[] GetComponentsInChildren<T>() { return Tree().SelectMany( g => g.components.Where( c => !c.destroyed ).OfType<T>() ).ToArray(); }

		public T AddComponent<T>() where T : Component { return (T) AddComponent( typeof( T ) ); }

		public Component AddComponent( Type type )
		{
			foreach( RequireComponent need in type.GetCustomAttributes<RequireComponent>( true ) )
				if( GetComponent( need.type ) is null ) AddComponent( need.type );
			Component c = Attach( (Component) Activator.CreateInstance( type ) );
			// As Unity's serializer does, null serialized arrays become empty arrays.
			for( Type t = type; t != typeof( Component ); t = t.BaseType )
				foreach( FieldInfo f in t.GetFields( BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
					if( f.FieldType.IsArray && f.GetValue( c ) is null && ( f.IsPublic || f.IsDefined( typeof( SerializeField ) ) ) )
						f.SetValue( c, Array.CreateInstance( f.FieldType.GetElementType(), 0 ) );
			if( activeInHierarchy ) Engine.WakeComponent( c );
			return c;
		}

		/// <summary>Calls the method on every script of this object that has it.</summary>
		public void SendMessage( string methodName, object value = null )
		{
			foreach( Component c in components.ToArray() ) Engine.Call( c, methodName, value == null ? new object[ 0 ] : new[] { value } );
		}

		public static GameObject Find( string name ) { return Engine.objects.FirstOrDefault( g => g.name == name && g.activeInHierarchy ); }

		internal IEnumerable<GameObject> Tree()
		{
			yield return this;
			foreach( Transform child in transform.children.ToArray() )
				foreach( GameObject g in child.gameObject.Tree() ) yield return g;
		}

		Component Attach( Component c )
		{
			c.go = this;
			components.Add( c );
			return c;
		}

		internal GameObject Clone( string cloneName )
		{
			GameObject copy = new GameObject( cloneName ) { tag = tag, self = false };
			copy.components.Clear();
			foreach( Component c in components ) {
				Component twin = (Component) c.Copy();
				twin.Renew();
				copy.Attach( twin );
				if( twin is Transform t ) copy.transform = t;
			}
			foreach( Transform child in transform.children ) {
				GameObject g = child.gameObject.Clone( child.name );
				g.self = child.gameObject.self;
				g.transform.SetParent( copy.transform, false );
			}
			return copy;
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awake, started;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public override string name { get { return go.name; } set { go.name = value; } }

		internal override bool Gone { get { return destroyed || go.destroyed; } }

		public T GetComponent<T>() { return go.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }

		internal virtual void Renew() { awake = started = false; }
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set {
				if( on == value ) return;
				// Only switching on calls a hook here; Unity also calls OnDisable when an enabled
				// script is switched off.
				on = value;
				if( on && awake && go.activeInHierarchy ) Engine.Call( this, "OnEnable" );
			}
		}

		public bool isActiveAndEnabled { get { return on && !Gone && go.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal List<Routine> routines = new List<Routine>();

		internal override void Renew() { base.Renew(); routines = new List<Routine>(); }

		public Coroutine StartCoroutine( string methodName )
		{
			return StartCoroutine( methodName, Engine.Call( this, methodName ) as IEnumerator );
		}

		public Coroutine StartCoroutine( IEnumerator routine ) { return StartCoroutine( null, routine ); }

		Coroutine StartCoroutine( string methodName, IEnumerator routine )
		{
			if( routine is null ) return null;
			if( !go.activeInHierarchy ) {
				Debug.Log( "Coroutine couldn't be started because the the game object '" + name + "' is inactive!" );
				return null;
			}
			Routine r = new Routine { name = methodName, body = routine };
			routines.Add( r );
			Engine.Step( this, r );
			return new Coroutine();
		}

		public void StopCoroutine( string methodName ) { routines.RemoveAll( r => r.name == methodName && r.body != null ); }

		public void Invoke( string methodName, float time )
		{
			routines.Add( new Routine { name = methodName, due = Engine.now + time, frame = Engine.frameCount } );
		}

		public static void print( object message ) { Debug.Log( message ); }
	}

	/// <summary>A running coroutine, or a pending Invoke when body is null.</summary>
	internal class Routine
	{
		public string name;
		public IEnumerator body;
		public double due;
		public int frame;
	}

	public sealed class Coroutine { }

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds( float seconds ) { this.seconds = seconds; }
	}
}
