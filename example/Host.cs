// The example host: does Unity's part of running the game. It loads scenes, runs frames, and
// turns each command line into a button press, held input, a wait, or a look at the objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Host
{
	/// <summary>
	/// Both lookups that use these flags walk the base types themselves, which is why DeclaredOnly
	/// is set; each caller adds Static or Instance.
	/// </summary>
	const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

	/// <summary>
	/// The error for a bad command. Execute catches only this type and turns it into an "error: "
	/// line, so any other exception passes out of Execute.
	/// </summary>
	class Mistake : Exception
	{
		public Mistake( string message ) : base( message ) { }
	}

	public Host()
	{
		// Reset clears the scene, log, prefs and input, then the loader is set so that "load"
		// builds scenes through Scenes.Load.
		Engine.Reset();
		Engine.SceneLoader = Scenes.Load;
	}

	/// <summary>Runs one command; returns the log lines it caused, then what it asked for.</summary>
	public string Execute( string line )
	{
		// Only log lines added after this count belong to this command.
		int mark = Engine.Log.Count;
		string answer;
		try { answer = Run( Split( line ) ); }
		catch( Mistake e ) { answer = "error: " + e.Message; }
		StringBuilder output = new StringBuilder();
		// Equal lines are grouped even when they are not adjacent, in order of first appearance.
		// For example, "a", "b", "a" prints "a (x2)" then "b".
		foreach( IGrouping<string, string> same in Engine.Log.Skip( mark ).GroupBy( l => l ) )
			output.Append( same.Key ).Append( same.Count() > 1 ? " (x" + same.Count() + ")\n" : "\n" );
		if( answer != null ) output.Append( answer ).Append( '\n' );
		return output.ToString();
	}

	/// <summary>
	/// Splits at whitespace outside double quotes and drops the quote marks. A quote still starts a
	/// word, so "" gives an empty word. The appended space flushes the last word. For example, set
	/// T Text.text "Hi there" gives four words, the last "Hi there".
	/// </summary>
	static string[] Split( string line )
	{
		List<string> words = new List<string>();
		StringBuilder word = null;
		bool quoted = false;
		foreach( char c in line + " " ) {
			if( c == '"' ) {
				quoted = !quoted;
				word ??= new StringBuilder();
			}
			else if( char.IsWhiteSpace( c ) && !quoted ) {
				if( word != null ) words.Add( word.ToString() );
				word = null;
			}
			else ( word ??= new StringBuilder() ).Append( c );
		}
		return words.ToArray();
	}

	string Run( string[] w )
	{
		if( w.Length == 0 ) return null;
		// The case key joins the command and its word count, so "load/2" matches only "load NAME";
		// commands with a variable count fall through to the checks below.
		switch( w[ 0 ] + "/" + w.Length ) {
			case "load/2":
				// LoadLevel only records the scene. EndFrame kills the old objects and builds the
				// new ones, then Frame gives them their first Start and Update.
				Application.LoadLevel( w[ 1 ] );
				Engine.EndFrame();
				Engine.Frame();
				return null;
			case "key/3":
				// The key is held for the frames of that many seconds. Run rounds seconds over
				// FrameTime, so 0.5 gives 15 frames.
				KeyCode key = Enum.TryParse( w[ 1 ], out KeyCode k ) ? k : throw new Mistake( "no key " + w[ 1 ] );
				Input.Held.Add( key );
				Engine.Run( Number( w[ 2 ] ) );
				Input.Held.Remove( key );
				return null;
			case "axis/4":
				Input.Axes[ w[ 1 ] ] = Number( w[ 2 ] );
				Engine.Run( Number( w[ 3 ] ) );
				Input.Axes.Remove( w[ 1 ] );
				return null;
			case "touch/5":
				// "touch x1 y1 x2 y2" takes three frames: Began at the first point, then Moved and
				// Ended at the second (words 3 and 4).
				foreach( TouchPhase phase in new[] { TouchPhase.Began, TouchPhase.Moved, TouchPhase.Ended } ) {
					int at = phase == TouchPhase.Began ? 1 : 3;
					Input.touches = new[] { new Touch { phase = phase, position = new Vector2( Number( w[ at ] ), Number( w[ at + 1 ] ) ) } };
					Engine.Frame();
				}
				// Cleared so that later frames see no touch.
				Input.touches = new Touch[ 0 ];
				return null;
			case "wait/2":
				Engine.Run( Number( w[ 1 ] ) );
				return null;
			case "prefs/1":
				// Prefs is a SortedDictionary, so the lines come out in key order.
				return string.Join( "\n", Engine.Prefs.Select( p => p.Key + " = " + p.Value ) );
			case "show/1":
				return string.Join( "\n", Engine.Objects.Where( g => g.activeInHierarchy ).Select( g => g.name
					+ ( g.GetComponent<Text>() is Text t ? " text=\"" + t.text + "\"" : "" )
					+ ( g.GetComponent<Slider>() is Slider s ? " value=" + Show( s.value ) : "" ) ) );
			case "show/2":
				return Describe( Object( w[ 1 ] ) );
			case "get/2":
				// "get Class.member" reads a static member of any class. Without a dot, the empty
				// name finds no member and fails.
				string[] path = w[ 1 ].Split( '.' );
				Type owner = ClassNamed( path[ 0 ], typeof( object ) );
				return Show( Member( owner, path.Length == 2 ? path[ 1 ] : "", BindingFlags.Static, out Type _ ).GetValue( null ) );
			case "get/3":
				// "get Object Component.member" reads an instance member.
				Component from = Part( w[ 1 ], w[ 2 ], out string field );
				return Show( Member( from.GetType(), field, BindingFlags.Instance, out Type _ ).GetValue( from ) );
		}
		// "click Object Component.Method values..." calls a public method. Engine.Call later picks
		// the method by name and argument count.
		if( w[ 0 ] == "click" && w.Length >= 3 ) {
			Component target = Part( w[ 1 ], w[ 2 ], out string method );
			MethodInfo[] named = target.GetType().GetMethods( BindingFlags.Public | BindingFlags.Instance ).Where( m => m.Name == method ).ToArray();
			if( named.Length == 0 ) throw new Mistake( "no public method " + w[ 2 ] );
			// A value a parameter; or all the values for one parameter that takes several (a list, text, a struct).
			string[] values = w.Skip( 3 ).ToArray();
			// Takes the first overload that has one parameter per value, or, when several values
			// are given, one parameter that can take them all. For example, three numbers suit
			// M(Vector3).
			ParameterInfo[] takes = named.Select( m => m.GetParameters() ).FirstOrDefault( p => p.Length == values.Length || values.Length > 1 && p.Length == 1 && Several( p[ 0 ].ParameterType ) )
				?? throw new Mistake( w[ 2 ] + " takes no " + values.Length + " values" );
			// When the counts match, each value is converted on its own; otherwise all the values
			// are converted into the single parameter.
			object[] arguments = takes.Length == values.Length ? takes.Select( ( p, i ) => Value( new[] { values[ i ] }, p.ParameterType ) ).ToArray() : new[] { Value( values, takes[ 0 ].ParameterType ) };
			int loads = Engine.Loads;
			// The call runs inside the frame, after triggers and before Update. A load it asks for
			// is carried out by that frame's EndFrame, which raises Loads.
			Engine.Frame( () => Engine.Call( target, method, arguments ) );
			// A press that loads a scene shows it after its first frame, as the menu's load does.
			if( Engine.Loads != loads ) Engine.Frame();
			return null;
		}
		// "new Name Comp..." resolves every class first, so an unknown name fails before any
		// object is made. The object stays inactive until "set Name active true".
		if( w[ 0 ] == "new" && w.Length >= 2 ) {
			Type[] parts = w.Skip( 2 ).Select( name => ClassNamed( name, typeof( Component ) ) ).ToArray();
			GameObject made = new GameObject( w[ 1 ] );
			made.SetActive( false );
			foreach( Type part in parts ) made.AddComponent( part );
			return null;
		}
		if( w[ 0 ] == "set" && w.Length >= 4 ) return Set( Object( w[ 1 ] ), w[ 2 ], w.Skip( 3 ).ToArray() );
		throw new Mistake( "unknown command: " + string.Join( " ", w ) );
	}

	/// <summary>
	/// Position, rotation, tag and active are set on the object itself. Any other word is read as
	/// Component.member.
	/// </summary>
	string Set( GameObject g, string what, string[] values )
	{
		switch( what ) {
			case "position": g.transform.position = (Vector3) Value( values, typeof( Vector3 ) ); return null;
			case "rotation": g.transform.eulerAngles = (Vector3) Value( values, typeof( Vector3 ) ); return null;
			case "tag": g.tag = values[ 0 ]; return null;
			case "active": g.SetActive( (bool) Value( values, typeof( bool ) ) ); return null;
		}
		Component target = Part( g.name, what, out string field );
		Accessor member = Member( target.GetType(), field, BindingFlags.Instance, out Type type );
		member.SetValue( target, Value( values, type ) );
		return null;
	}

	/// <summary>A field or a property, for get and set alike.</summary>
	class Accessor
	{
		public Func<object, object> GetValue;
		public Action<object, object> SetValue;
	}

	/// <summary>
	/// Searches from the type up through its base classes. The nearest class wins, and on one class
	/// a field wins over a property. valueType tells Value what to convert the words into.
	/// </summary>
	static Accessor Member( Type type, string name, BindingFlags kind, out Type valueType )
	{
		for( Type t = type; t != null; t = t.BaseType ) {
			if( t.GetField( name, Members | kind ) is FieldInfo f ) {
				valueType = f.FieldType;
				return new Accessor { GetValue = f.GetValue, SetValue = f.SetValue };
			}
			if( t.GetProperty( name, Members | kind ) is PropertyInfo p ) {
				valueType = p.PropertyType;
				// A property with no setter can still be read; the read-only error comes only when
				// it is set.
				return new Accessor { GetValue = p.GetValue, SetValue = ( o, v ) => ( p.SetMethod ?? throw new Mistake( name + " is read-only" ) ).Invoke( o, new[] { v } ) };
			}
		}
		throw new Mistake( "no field " + name + " on " + type.Name );
	}

	static Type ClassNamed( string name, Type kind )
	{
		// Searches the game's assembly and the engine's assembly by simple name, ignoring
		// namespaces, and takes the first type assignable to kind.
		return new[] { typeof( Gameplay ).Assembly, typeof( GameObject ).Assembly }.SelectMany( a => a.GetTypes() )
			.FirstOrDefault( t => t.Name == name && kind.IsAssignableFrom( t ) ) ?? throw new Mistake( "no class " + name );
	}

	static GameObject Object( string name )
	{
		// Case is ignored, as the scenes give names that differ only in case one object; an exact match comes first.
		return Engine.Objects.OrderBy( g => g.name != name ).ThenBy( g => !g.activeInHierarchy )
			.FirstOrDefault( g => string.Equals( g.name, name, StringComparison.OrdinalIgnoreCase ) ) ?? throw new Mistake( "no object " + name );
	}

	/// <summary>
	/// "Text.text" gives component "Text" and member "text", while "Text" alone gives member "".
	/// Only the first dot splits, so "A.b.c" gives member "b.c".
	/// </summary>
	static Component Part( string objectName, string componentDotMember, out string member )
	{
		GameObject g = Object( objectName );
		int dot = componentDotMember.IndexOf( '.' );
		string component = dot < 0 ? componentDotMember : componentDotMember.Substring( 0, dot );
		member = dot < 0 ? "" : componentDotMember.Substring( dot + 1 );
		return g.GetComponent( ClassNamed( component, typeof( Component ) ) ) ?? throw new Mistake( "no " + component + " on " + objectName );
	}

	static object Value( string[] values, Type type )
	{
		// Each word becomes one element of the array.
		if( type.IsArray ) {
			Array items = Array.CreateInstance( type.GetElementType(), values.Length );
			for( int i = 0; i < values.Length; i++ ) items.SetValue( Value( new[] { values[ i ] }, type.GetElementType() ), i );
			return items;
		}
		if( type == typeof( Vector3 ) && values.Length == 3 ) return new Vector3( Number( values[ 0 ] ), Number( values[ 1 ] ), Number( values[ 2 ] ) );
		// Separate words are rejoined with single spaces; the spaces inside a quoted word are
		// kept.
		if( type == typeof( string ) ) return string.Join( " ", values );
		if( Several( type ) ) {
			// Lists and text are done above, so this is a struct: made by its constructor from the values given, the rest left at their defaults.
			ConstructorInfo make = type.GetConstructors().FirstOrDefault( c => c.GetParameters().Length >= values.Length ) ?? throw new Mistake( "no " + type.Name + " of " + values.Length + " values" );
			// The first constructor with at least as many parameters as values is used. The
			// leading parameters take the values, and the rest take their declared default, or
			// zero or null.
			return make.Invoke( make.GetParameters().Select( ( p, i ) => i < values.Length ? Value( new[] { values[ i ] }, p.ParameterType ) : p.HasDefaultValue ? p.DefaultValue
				: p.ParameterType.IsValueType ? Activator.CreateInstance( p.ParameterType ) : null ).ToArray() );
		}
		if( values.Length != 1 ) throw new Mistake( "one value expected for " + type.Name );
		string v = values[ 0 ];
		if( type == typeof( GameObject ) ) return Object( v );
		if( typeof( Component ).IsAssignableFrom( type ) ) return Object( v ).GetComponent( type ) ?? throw new Mistake( "no " + type.Name + " on " + v );
		if( type == typeof( bool ) ) return bool.TryParse( v, out bool b ) ? b : throw new Mistake( "not true or false: " + v );
		if( type.IsEnum ) return Enum.TryParse( type, v, out object e ) ? e : throw new Mistake( "no " + type.Name + " " + v );
		// Both int and float are parsed as float. Convert then rounds to nearest even, so "2.5"
		// sets an int to 2.
		if( type == typeof( int ) || type == typeof( float ) ) return Convert.ChangeType( Number( v ), type );
		throw new Mistake( "can't set a " + type.Name );
	}

	static bool Several( Type type )
	{
		// Arrays, text and structs such as Vector3 can take several words; primitives and enums
		// take one.
		return type.IsArray || type == typeof( string ) || type.IsValueType && !type.IsPrimitive && !type.IsEnum;
	}

	static float Number( string text )
	{
		// The invariant culture means the decimal mark is always a dot; a sign and an exponent are
		// accepted.
		return float.TryParse( text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f ) ? f : throw new Mistake( "not a number: " + text );
	}

	static string Show( object value )
	{
		// A destroyed Unity object compares equal to null and shows as "null".
		if( value is Object o ) return o == null ? "null" : o.name;
		if( value is Array items ) return "[" + string.Join( ", ", items.Cast<object>().Select( Show ) ) + "]";
		// Floats show at most three decimals, so 0.33333 shows as "0.333" and 2 as "2".
		if( value is float f ) return f.ToString( "0.###", CultureInfo.InvariantCulture );
		if( value is bool b ) return b ? "true" : "false";
		return value == null ? "null" : value.ToString();
	}

	static string Describe( GameObject g )
	{
		StringBuilder text = new StringBuilder( g.name + " active=" + Show( g.activeInHierarchy ) + " position=" + g.transform.position
			+ " rotation=" + g.transform.eulerAngles + " parent=" + ( g.transform.parent == null ? "-" : g.transform.parent.name ) + " tag=" + g.tag );
		// Keeps only the components on this object itself, leaving out those of its children and
		// the Transform already shown in the header line.
		foreach( Component c in g.GetComponentsInChildren<Component>().Where( c => c.gameObject == g && !( c is Transform ) ) ) {
			text.Append( "\n  " + c.GetType().Name + ( c is Behaviour b ? " enabled=" + Show( b.enabled ) : "" ) );
			// The first matching case wins, so a subclass must come before its base.
			text.Append( c switch {
				Text t => " text=\"" + t.text + "\"",
				Slider s => " value=" + Show( s.value ),
				Image i => " color=" + i.color,
				Animator a => string.Concat( a.bools.Select( p => " " + p.Key + "=" + Show( p.Value ) ) ),
				AudioSource a => " playing=" + Show( a.isPlaying ),
				Animation a => " playing=" + Show( a.isPlaying ),
				Button bt => " interactable=" + Show( bt.interactable ),
				Rigidbody r => " useGravity=" + Show( r.useGravity ),
				Collider col => " isTrigger=" + Show( col.isTrigger ),
				_ => ""
			} );
		}
		return text.ToString();
	}
}
