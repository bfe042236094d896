// Stand-in for Unity's Transform: local position and rotation under a parent, no scale; written
// from the scripts' calls and Unity's documentation of them.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();
		Transform up;
		Vector3 local;
		/// <summary>
		/// Kept private here, while Unity's Transform has a public localRotation property.
		/// </summary>
		Quaternion localRotation = Quaternion.identity;

		internal override void Renew()
		{
			base.Renew();
			children = new List<Transform>();
			up = null;
		}

		public Transform parent { get { return up; } set { SetParent( value ); } }
		public int childCount { get { return children.Count; } }
		public Transform GetChild( int index ) { return children[ index ]; }

		public void SetParent( Transform value, bool worldPositionStays = true )
		{
			Vector3 p = position;
			Quaternion r = rotation;
			if( up != null ) up.children.Remove( this );
			up = value;
			if( up != null ) up.children.Add( this );
			if( worldPositionStays ) {
				position = p;
				rotation = r;
			}
		}

		public Vector3 localPosition { get { return local; } set { local = value; } }

		public Vector3 position
		{
			get { return up == null ? local : up.position + up.rotation * local; }
			set { local = up == null ? value : Quaternion.Inverse( up.rotation ) * ( value - up.position ); }
		}

		public Quaternion rotation
		{
			get { return up == null ? localRotation : up.rotation * localRotation; }
			set { localRotation = up == null ? value : Quaternion.Inverse( up.rotation ) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler( value ); } }

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate( Vector3 translation ) { position = position + rotation * translation; }

		/// <summary>Turns about the object's own axes, in degrees.</summary>
		public void Rotate( Vector3 eulers ) { localRotation = localRotation * Quaternion.Euler( eulers ); }

		public void RotateAround( Vector3 point, Vector3 axis, float angle )
		{
			Quaternion q = Quaternion.AngleAxis( angle, axis );
			position = point + q * ( position - point );
			rotation = q * rotation;
		}

		public void LookAt( Transform target )
		{
			Vector3 direction = target.position - position;
			if( direction.magnitude > 0 ) rotation = Quaternion.LookRotation( direction );
		}

		public Vector3 TransformDirection( Vector3 direction ) { return rotation * direction; }
	}
}
