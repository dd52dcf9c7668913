/*
 * Clicking this object's collider loads the learn_c scene in place of the current one.
 */
using UnityEngine;

[System.Serializable]
public class main_L3 : MonoBehaviour
{
	public virtual void OnMouseDown(){

		Application.LoadLevel("learn_c");

	}
}
