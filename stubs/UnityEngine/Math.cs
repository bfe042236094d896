// Stand-in for Unity's math types (Vector3, Vector2, Quaternion, Mathf, Random, Color, Color32),
// written from the scripts' calls and Unity's documentation of them. Angles are in degrees and
// Euler angles turn about z, then x, then y, as in Unity.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3( float x, float y, float z ) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3( 0, 0, 0 ); } }
		public static Vector3 forward { get { return new Vector3( 0, 0, 1 ); } }
		public static Vector3 up { get { return new Vector3( 0, 1, 0 ); } }
		public static Vector3 right { get { return new Vector3( 1, 0, 0 ); } }

		public float magnitude { get { return (float) Math.Sqrt( x * x + y * y + z * z ); } }
		public Vector3 normalized { get { float m = magnitude; return m > 1e-5f ? this / m : zero; } }

		public static Vector3 operator +( Vector3 a, Vector3 b ) { return new Vector3( a.x + b.x, a.y + b.y, a.z + b.z ); }
		public static Vector3 operator -( Vector3 a, Vector3 b ) { return new Vector3( a.x - b.x, a.y - b.y, a.z - b.z ); }
		public static Vector3 operator *( Vector3 a, float d ) { return new Vector3( a.x * d, a.y * d, a.z * d ); }
		public static Vector3 operator *( float d, Vector3 a ) { return a * d; }
		public static Vector3 operator /( Vector3 a, float d ) { return new Vector3( a.x / d, a.y / d, a.z / d ); }

		public override string ToString()
		{
			return string.Format( CultureInfo.InvariantCulture, "({0}, {1}, {2})", Round( x ), Round( y ), Round( z ) );
		}

		static float Round( float f )
		{
			// Rounds to two places and prints no padding, so 1 prints as "1", and adding 0 turns
			// -0 into 0; Unity's Vector3 prints a fixed count of decimals instead.
			return (float) Math.Round( f, 2 ) + 0f;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2( float x, float y ) { this.x = x; this.y = y; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion( float x, float y, float z, float w ) { this.x = x; this.y = y; this.z = z; this.w = w; }

		public static Quaternion identity { get { return new Quaternion( 0, 0, 0, 1 ); } }

		public static Quaternion AngleAxis( float angle, Vector3 axis )
		{
			Vector3 n = axis.normalized;
			float h = angle * Mathf.Deg2Rad / 2, s = (float) Math.Sin( h );
			return new Quaternion( n.x * s, n.y * s, n.z * s, (float) Math.Cos( h ) );
		}

		public static Quaternion Euler( float x, float y, float z )
		{
			return AngleAxis( y, Vector3.up ) * AngleAxis( x, Vector3.right ) * AngleAxis( z, Vector3.forward );
		}

		public static Quaternion Euler( Vector3 euler ) { return Euler( euler.x, euler.y, euler.z ); }

		/// <summary>Faces along forward with no roll.</summary>
		public static Quaternion LookRotation( Vector3 forward )
		{
			Vector3 f = forward.normalized;
			return Euler( -(float) Math.Asin( Mathf.Clamp( f.y, -1, 1 ) ) * Mathf.Rad2Deg, (float) Math.Atan2( f.x, f.z ) * Mathf.Rad2Deg, 0 );
		}

		public static Quaternion Inverse( Quaternion q ) { return new Quaternion( -q.x, -q.y, -q.z, q.w ); }

		public Vector3 eulerAngles
		{
			get {
				float m12 = 2 * ( y * z - w * x ), m02 = 2 * ( x * z + w * y ), m22 = 1 - 2 * ( x * x + y * y );
				float m10 = 2 * ( x * y + w * z ), m11 = 1 - 2 * ( x * x + z * z ), m20 = 2 * ( x * z - w * y ), m00 = 1 - 2 * ( y * y + z * z );
				float ex = (float) Math.Asin( Mathf.Clamp( -m12, -1, 1 ) ), ey, ez;
				if( Math.Abs( m12 ) < 0.9999f ) {
					ey = (float) Math.Atan2( m02, m22 );
					ez = (float) Math.Atan2( m10, m11 );
				}
				else {
					ey = (float) Math.Atan2( -m20, m00 );
					ez = 0;
				}
				return new Vector3( Wrap( ex ), Wrap( ey ), Wrap( ez ) );
			}
		}

		static float Wrap( float radians )
		{
			// Rounds each angle to three decimals, which Unity's eulerAngles does not do.
			float d = (float) Math.Round( radians * Mathf.Rad2Deg, 3 ) % 360;
			return d < 0 ? d + 360 : d;
		}

		public static Quaternion operator *( Quaternion a, Quaternion b )
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z );
		}

		public static Vector3 operator *( Quaternion q, Vector3 v )
		{
			Quaternion r = q * new Quaternion( v.x, v.y, v.z, 0 ) * Inverse( q );
			return new Vector3( r.x, r.y, r.z );
		}
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float) ( Math.PI / 180 ), Rad2Deg = (float) ( 180 / Math.PI );

		public static float Clamp( float value, float min, float max ) { return value < min ? min : value > max ? max : value; }
		/// <summary>
		/// Only int overloads exist here; Unity's Mathf also has float Min and Max.
		/// </summary>
		public static int Min( int a, int b ) { return Math.Min( a, b ); }
		public static int Max( int a, int b ) { return Math.Max( a, b ); }
		public static int RoundToInt( float f ) { return (int) Math.Round( f, MidpointRounding.ToEven ); }
		public static float Cos( float f ) { return (float) Math.Cos( f ); }
	}

	public static class Random
	{
		/// <summary>
		/// A fixed seed, so every run draws the same numbers; Unity seeds its generator differently
		/// on each start.
		/// </summary>
		internal static System.Random source = new System.Random( 1 );

		/// <summary>A number from 0 to 1, both included.</summary>
		public static float value { get { return (float) source.Next( 0, 1000001 ) / 1000000; } }

		public static float Range( float min, float max ) { return min + value * ( max - min ); }

		public static Quaternion rotation { get { return Quaternion.Euler( Range( 0, 360 ), Range( 0, 360 ), Range( 0, 360 ) ); } }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color( float r, float g, float b, float a = 1 ) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static Color white { get { return new Color( 1, 1, 1 ); } }
		public static Color red { get { return new Color( 1, 0, 0 ); } }
		public static Color blue { get { return new Color( 0, 0, 1 ); } }
		public static Color magenta { get { return new Color( 1, 0, 1 ); } }

		public override string ToString()
		{
			// Prints each channel as a whole number from 0 to 255, where Unity's Color prints the
			// fractions themselves.
			return string.Format( "RGBA({0}, {1}, {2}, {3})", (int) Math.Round( r * 255 ), (int) Math.Round( g * 255 ), (int) Math.Round( b * 255 ), (int) Math.Round( a * 255 ) );
		}
	}

	public struct Color32
	{
		public byte r, g, b, a;

		public Color32( byte r, byte g, byte b, byte a ) { this.r = r; this.g = g; this.b = b; this.a = a; }

		public static implicit operator Color( Color32 c ) { return new Color( c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f ); }
	}
}
