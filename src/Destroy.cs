/*
 * Removes this object and loads the win scene once Player enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class Destroy : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other) {
		if(other.name == "Player") {
			Destroy(gameObject);

			Application.LoadLevel("win");
		}
	}
}
