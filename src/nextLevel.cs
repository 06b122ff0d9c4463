using UnityEngine;

public class nextLevel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void goToNextLevel(){
		// Always goes to the fixed scene "MainMenu 1", whatever stage is running.
		Application.LoadLevel ("MainMenu 1");
	}

}
