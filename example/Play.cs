// Plays Unity's part: builds the scenes and plays them through.
using UnityEngine;

public class Play {
	public static GameObject menu, level, player;
	public static DS_MainMenu main;
	public static LoadLevel loading;
	public static TutorialPop pop;
	public static LanjutLevel portal;
	public static nextLevel end;

	public static void Build () {
		menu = new GameObject ();
		main = menu.AddComponent<DS_MainMenu> ();
		loading = menu.AddComponent<LoadLevel> ();
		// The main panel keeps the default active state, while the tutorial panel starts hidden.
		main.MainPanel = new GameObject ();
		main.TutorialPanel = new GameObject ();
		main.TutorialPanel.SetActive (false);
		level = new GameObject ();
		level.AddComponent<ThisLevel> ().thislevel = 2;
		level.AddComponent<CurrentLevel> ().thisLevel = 3;
		end = level.AddComponent<nextLevel> ();
		pop = level.AddComponent<TutorialPop> ();
		// The hint object needs an Animation component, or gameObj.animation is null and the
		// IsPlaying call in Show throws.
		pop.gameObj = new GameObject ();
		pop.gameObj.AddComponent<Animation> ();
		pop.gameObj.SetActive (false);
		player = new GameObject ();
		player.tag = "Player";
		// The chained assignment gives CameraRotation a camera on a separate object and keeps that
		// Camera locally, so its yaw can be set to 90.
		Camera camera = player.AddComponent<CameraRotation> ().camera = new GameObject ().AddComponent<Camera> ();
		camera.transform.eulerAngles = new Vector3 (0, 90, 0);
		portal = level.AddComponent<LanjutLevel> ();
		portal.nextLevel = "Level3";
		portal.plyrObject = player.transform;
		portal.enterPoint = new GameObject ().transform;
		portal.enterPoint.position = new Vector3 (0, 0, 5);
	}

	static void Show (string action) {
		Vector3 p = player.transform.position;
		Debug.Log (action + ": tutorial " + main.TutorialPanel.activeSelf + ", hint " + pop.gameObj.activeSelf + ", popped " + pop.gameObj.animation.IsPlaying ("pop") + ", yaw " + player.transform.eulerAngles.y + ", at " + p.x + " " + p.y + " " + p.z);
	}

	static void Main () {
		Build ();
		GameObject[] scene = { menu, level, player };
		// Every object gets Awake before any object gets Start, in scene order.
		foreach (GameObject o in scene) o.SendMessage ("Awake");
		foreach (GameObject o in scene) o.SendMessage ("Start");
		// Each of the 15 Update rounds then sees a frame time of 1.
		Time.deltaTime = 1;
		for (int frame = 0; frame < 15; frame++)
			foreach (GameObject o in scene) o.SendMessage ("Update");
		Show ("15 frames");
		main.BukaTutorial ();
		Show ("Open tutorial");
		main.TutupTutorial ();
		Show ("Close tutorial");
		main.startGame ();
		loading.NewGame ();
		// The collider is added to the player, so its tag reads "Player" through the player
		// object.
		portal.gameObject.SendMessage ("OnTriggerEnter", player.AddComponent<Collider> ());
		Show ("Portal");
		end.goToNextLevel ();
		// The menu's Awake runs a second time here, after the level scripts have had their Start,
		// their Updates and the end-of-level call.
		menu.SendMessage ("Awake");
		loading.Continue ();
		main.continueGame ();
	}
}
