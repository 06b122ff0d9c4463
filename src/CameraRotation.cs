using UnityEngine;

public class CameraRotation : MonoBehaviour {
	public Camera camera;
	float fyRot;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		fyRot = camera.transform.eulerAngles.y;

		// Copies only the camera's yaw; this object's own pitch and roll stay as they are.
		gameObject.transform.eulerAngles = new Vector3(gameObject.transform.eulerAngles.x, fyRot, gameObject.transform.eulerAngles.z);
	}
}
