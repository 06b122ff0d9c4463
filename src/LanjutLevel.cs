/*
 * Survives scene loads and moves the player to the entry point on wake; a Player-tagged trigger
 * also loads nextLevel.
 */
using UnityEngine;

public class LanjutLevel : MonoBehaviour {
	public string nextLevel;
	public Transform plyrObject;
	public Transform enterPoint;
	// Use this for initialization
	void Awake () {
		DontDestroyOnLoad (gameObject);
		plyrObject.position = enterPoint.position;
	}
	void OnTriggerEnter(Collider col){
		if (col.tag == "Player") {
			Application.LoadLevel(nextLevel);
			col.transform.position = enterPoint.position;
		}
	}
}
