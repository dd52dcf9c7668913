/*
 * Declares two plain enumerations; the file holds no logic of its own.
 */
using UnityEngine;

[System.Serializable]
public enum GUIComponent
{
	Health,
	Bullet,
	Clip,
	Init
}

[System.Serializable]
public enum RotateC
{
	Classic,
	Accelerometer,
	gyroscope
}
