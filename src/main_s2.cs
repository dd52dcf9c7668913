/*
 * Clicking this object's collider loads the s_2 scene in place of the current one.
 */
using UnityEngine;

[System.Serializable]
public class main_s2 : MonoBehaviour
{
	public virtual void OnMouseDown(){
		Application.LoadLevel("s_2");
	}
}
