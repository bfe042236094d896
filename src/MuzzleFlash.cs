/*
 * Shows FireFlash while LeftShift is held, or while clk is set between Flash and FlashUp calls.
 * Each such frame starts a coroutine that hides the flash 0.25 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class MuzzleFlash: MonoBehaviour 
{
	public GameObject FireFlash;
	bool clk;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKey(KeyCode.LeftShift)) {
			FireFlash.SetActive (true);
			StartCoroutine ("WaitForDelay");
		}
		// The flash keeps being re-shown every frame while clk is set, so it only disappears after
		// release.
		if (clk == true) {
			print ("click");
			FireFlash.SetActive (true);
			StartCoroutine ("WaitForDelay");
		}
	}
	IEnumerator WaitForDelay(){
		yield return new WaitForSeconds (0.25f);
		FireFlash.SetActive (false);
	}
	public void Flash(){
		print ("sjcscjsjkcjkskc");
		clk = true;
	}
	public void FlashUp()
	{
		print ("dcdcdcd");
		clk = false;
	}
}
