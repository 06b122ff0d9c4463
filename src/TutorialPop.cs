/*
 * Shows the tutorial popup only until it has played once, saving tutorCount as 1 so later loads
 * skip it.
 */
using UnityEngine;

public class TutorialPop : MonoBehaviour {
	public GameObject gameObj;
	int animCount;
	int tutorCount;

	public float timeLeft = 15.0f;
	void Awake () {
		animCount = 0;
		tutorCount = PlayerPrefs.GetInt ("tutorCount");
		if (tutorCount != 1) {
			gameObj.SetActive(true);		
		}
	}
	void Update(){
		if (tutorCount != 1) {
			timeLeft -= Time.deltaTime;
			// Starting at 15, this fires after about 14 seconds, once.
			if (timeLeft < 1f && animCount == 0) {
				Debug.Log ("Sudah");
				gameObj.animation.Play ("pop");
				animCount = 1;
				PlayerPrefs.SetInt ("tutorCount", 1);
			}
		}
		
	}
	
	
}
