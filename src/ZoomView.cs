/*
 * Zoomer flips NewCamera's active state; while a parent is inactive, activeInHierarchy stays
 * false, so every call takes the enable branch.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZoomView : MonoBehaviour {
	public GameObject NewCamera;
	public void Zoomer()
	{
		if (NewCamera.activeInHierarchy)
		{
			NewCamera.SetActive(false);
		}
		else if (!NewCamera.activeInHierarchy)
		{
			NewCamera.SetActive(true);
		}
	}


}
