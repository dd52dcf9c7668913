/*
 * Clicking this object loads scene main2 and resets time scale to normal speed.
 */
using UnityEngine;

[System.Serializable]
public class main : MonoBehaviour
{
	public virtual void OnMouseDown(){
		Application.LoadLevel("main2");
		
		Time.timeScale=1;

	}
}
