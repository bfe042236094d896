// Stand-in for Unity's physics as the scripts use it: axis-aligned box colliders, raycasts and
// trigger entries (run by Engine each frame); written from Unity's documentation of these calls.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Behaviour
	{
		public bool isTrigger;

		internal virtual Vector3 HalfSize { get { return new Vector3( 0.5f, 0.5f, 0.5f ); } }

		internal bool Overlaps( Collider other )
		{
			Vector3 d = transform.position - other.transform.position, h = HalfSize + other.HalfSize;
			return Math.Abs( d.x ) <= h.x && Math.Abs( d.y ) <= h.y && Math.Abs( d.z ) <= h.z;
		}

		/// <summary>Distance along the ray to the box, or -1 when it misses or the ray starts inside.</summary>
		internal float Cast( Vector3 origin, Vector3 direction )
		{
			Vector3 c = transform.position, h = HalfSize;
			float[] o = { origin.x - c.x, origin.y - c.y, origin.z - c.z }, d = { direction.x, direction.y, direction.z }, e = { h.x, h.y, h.z };
			if( Enumerable.Range( 0, 3 ).All( i => Math.Abs( o[ i ] ) < e[ i ] ) ) return -1;
			float near = 0, far = float.MaxValue;
			for( int i = 0; i < 3; i++ ) {
				if( Math.Abs( d[ i ] ) < 1e-7f ) {
					if( Math.Abs( o[ i ] ) > e[ i ] ) return -1;
					continue;
				}
				float t1 = ( -e[ i ] - o[ i ] ) / d[ i ], t2 = ( e[ i ] - o[ i ] ) / d[ i ];
				near = Math.Max( near, Math.Min( t1, t2 ) );
				far = Math.Min( far, Math.Max( t1, t2 ) );
			}
			return near <= far ? near : -1;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3( 1, 1, 1 );

		internal override Vector3 HalfSize { get { return size / 2; } }
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public float distance { get; internal set; }
		public Vector3 point { get; internal set; }
	}

	public struct LayerMask
	{
		public int value;
	}

	public static class Physics
	{
		/// <summary>The nearest active, enabled collider on the ray within maxDistance.</summary>
		public static bool Raycast( Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance )
		{
			hitInfo = new RaycastHit();
			Vector3 dir = direction.normalized;
			if( dir.magnitude == 0 ) return false;
			foreach( Collider c in Engine.Active<Collider>() ) {
				float t = c.enabled ? c.Cast( origin, dir ) : -1;
				if( t >= 0 && t <= maxDistance && ( hitInfo.collider == null || t < hitInfo.distance ) )
					hitInfo = new RaycastHit { collider = c, distance = t, point = origin + dir * t };
			}
			return hitInfo.collider != null;
		}
	}
}
