using UnityEngine;

public class rotate_me : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Reads the stored speed every frame, so a new value takes effect at once; 0 when unset,
		// which leaves it still.
		transform.Rotate(PlayerPrefs.GetFloat("Rotatespeed"), 0,0);

	}
}
