/*
 * Orbits the camera around target using the mouse. Start takes the starting yaw and pitch from the
 * camera's current rotation. Each LateUpdate adds the mouse movement, clamps the pitch between the
 * limits and puts the camera distance units behind the target along that rotation. Running in
 * LateUpdate lets the target move first.
 */
using UnityEngine;

[AddComponentMenu("BoneCracker Games/Realistic Car Controller/Camera/Orbit")]
public class RCC_CameraOrbit : MonoBehaviour {

	public Transform target;
	private float x = 0f;
	private float y = 0f;
	public float distance = 10f;
	public float xSpeed = 250f;
	public float ySpeed = 120f;
	public float yMinLimit = -20f;
	public float yMaxLimit = 80f;

	// Use this for initialization
	void Start () {
		Vector3 angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
	}

	void LateUpdate () {
		if(target){
			x += Input.GetAxis("Mouse X") * xSpeed * 0.02f;
			y -= Input.GetAxis("Mouse Y") * ySpeed * 0.02f;
			
			y = ClampAngle(y, yMinLimit, yMaxLimit);
			
			Quaternion rotation = Quaternion.Euler(y, x, 0);
			Vector3 vTargetOffset = new Vector3(0, 0, -distance);
			Vector3 position = rotation * vTargetOffset + target.position;
			
			transform.rotation = rotation;
			transform.position = position;
		}
	}
	
	/// <summary>
	/// Wraps the angle by only one turn before clamping. Example: 370 becomes 10, and -380 becomes
	/// -20, which is still within the default -20 to 80 limits.
	/// </summary>
	static float ClampAngle(float angle, float min, float max) {
		if (angle < -360)
			angle += 360;
		if (angle > 360)
			angle -= 360;
		return Mathf.Clamp (angle, min, max);
	}

}
