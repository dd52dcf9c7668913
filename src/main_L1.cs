/*
 * Clicking this object's collider loads the learn_a scene in place of the current one.
 */
using UnityEngine;

[System.Serializable]
public class main_L1 : MonoBehaviour
{
	public virtual void OnMouseDown(){

		Application.LoadLevel("learn_a");

	}
}
