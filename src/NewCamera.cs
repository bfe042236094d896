/*
 * Rotates Cam by touch drag, starting from the camera's initial Euler angles. Each Moved touch
 * shifts the pitch and yaw, clamps both to ±345 degrees and applies them with zero roll.
 */
using UnityEngine;

public class NewCamera : MonoBehaviour {
	
	Touch initTouch=new Touch();
	float RotX;
	float RotY;
	public Camera Cam;
	public float RotSpeed = 0.5f;
	public float dir = -1;
	private  Vector3 OrigRot;

	// Use this for initialization
	void Start () {
		OrigRot = Cam.transform.eulerAngles;
		RotX = OrigRot.x;
		RotY = OrigRot.y;
	}

	// Update is called once per frame
	void Update () {
		foreach(Touch touch in Input.touches) {
			if(touch.phase == TouchPhase.Began) {
				initTouch= touch;
			} else if(touch.phase == TouchPhase.Moved) {
				// Offsets are measured from where the touch began, not from the last frame. With
				// dir -1, RotSpeed 0.5 and deltaTime 0.02, a finger held 100 px right of its start
				// gives deltaX -100, so RotY drops by 1 every frame.
				float deltaX = initTouch.position.x - touch.position.x;
				float deltaY = initTouch.position.y - touch.position.y;
				RotX -= deltaY * Time.deltaTime *RotSpeed*dir;
				RotY -= deltaX * Time.deltaTime *RotSpeed*dir;
				RotX=Mathf.Clamp(RotX,-345,345);
				RotY=Mathf.Clamp(RotY,-345,345);
				Cam.transform.eulerAngles=new Vector3(RotX,RotY,0);
			} else if(touch.phase == TouchPhase.Ended) {
				initTouch=new Touch();

			}
		}
	}
}
