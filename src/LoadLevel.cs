using UnityEngine;

public class LoadLevel : MonoBehaviour {
	int LastLevel;

	// Use this for initialization
	void Awake () {
		LastLevel = PlayerPrefs.GetInt("Terserah");

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void NewGame()
	{
		Application.LoadLevel("Level1");
	}

	public void Continue()
	{
		// A saved 3 loads scene "Level3"; an unsaved key gives "Level0".
		Application.LoadLevel("Level"+LastLevel);
	}
}
