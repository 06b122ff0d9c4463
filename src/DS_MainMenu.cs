/*
 * Menu button handlers that load the Loading scene, reload a saved scene index, or swap the main
 * and tutorial panels.
 */
using UnityEngine;

public class DS_MainMenu : MonoBehaviour {
	public GameObject MainPanel;
	public GameObject TutorialPanel;
	private int cLevel;

	// Use this for initialization
	void Awake () {
		// If the key was never saved, GetInt returns 0, so continueGame loads scene index 0.
		cLevel = PlayerPrefs.GetInt("currentLevel");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void startGame(){
		Application.LoadLevel("Loading");
	}

	public void continueGame(){
		Application.LoadLevel(cLevel);
	}

	public void BukaTutorial(){
		MainPanel.SetActive(false);
		TutorialPanel.SetActive(true);
	}

	public void TutupTutorial(){
		TutorialPanel.SetActive(false);
		MainPanel.SetActive(true);
	}
}
