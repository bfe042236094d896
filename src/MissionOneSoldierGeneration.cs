/*
 * Declares a component whose Start and Update are both empty.
 */
using UnityEngine;

public class MissionOneSoldierGeneration : MonoBehaviour {

	void Start () {

	}

	void Update () {

	}
}
