/*
 * Wraps one camera GameObject in a serializable class so Unity can store it in inspector fields.
 */
using UnityEngine;
using System;
using FoW;

[System.Serializable]
public class CameraObject
{
	public GameObject cam;
}
