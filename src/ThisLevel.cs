using UnityEngine;

public class ThisLevel : MonoBehaviour {
	public int thislevel;

	// Use this for initialization
	void Start () {
		// Same key LoadLevel.Continue reads to build the scene name.
		PlayerPrefs.SetInt("Terserah", thislevel);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
