using UnityEngine;

public class continues : MonoBehaviour {
	private int cLevel;
	// Use this for initialization
	void Start () {
		// Stores the running scene's build index for DS_MainMenu's continue.
		cLevel = Application.loadedLevel;
		PlayerPrefs.SetInt("currentLevel", cLevel);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
