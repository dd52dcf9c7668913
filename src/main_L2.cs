/*
 * Clicking this object's collider loads the learn_b scene in place of the current one.
 */
using UnityEngine;

[System.Serializable]
public class main_L2 : MonoBehaviour
{
	public virtual void OnMouseDown(){
 
		Application.LoadLevel("learn_b");

	}
}
