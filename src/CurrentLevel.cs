using UnityEngine;

public class CurrentLevel : MonoBehaviour {
	public int thisLevel;
	// Use this for initialization
	void Start () {
		// Saved as a build index, which DS_MainMenu.continueGame loads by index.
		PlayerPrefs.SetInt("currentLevel", thisLevel);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
