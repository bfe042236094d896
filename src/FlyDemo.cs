/*
 * Moves the object back and forth along its local z axis on a cosine wave, with local x and y held
 * at zero.
 */
using UnityEngine;

public class FlyDemo : MonoBehaviour {

	private Transform t;
	private float time;
	public float Speed = 1;
	public float Height = 1;
	// Use this for initialization
	void Start ()
	{
		t = transform;
	}
	
	void Update ()
	{
		time += Time.deltaTime;
		// A larger Speed slows the wave: one cycle takes 2π·Speed seconds, about 6.28 s at Speed
		// 1.
		var wave = Mathf.Cos(time/Speed);
		
		t.localPosition = new Vector3(0, 0, wave* Height);
	}
}
