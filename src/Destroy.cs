using UnityEngine;

[System.Serializable]
public class Destroy : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other) {
		if(other.name == "Player")
			Destroy(gameObject);

		// The win screen loads for any collider entering, Player or not.
		Application.LoadLevel("win");
	}
}
