using UnityEngine;

public class Searching : MonoBehaviour {

	float startSearching;
	float lastAdShow;

	// Use this for initialization
	void OnEnable () {
		startSearching = Time.time;
	}

	void OnDisable(){
	}

	// Update is called once per frame
	void Update () {
		// Refreshed at most once per 30 seconds of game time, starting from 0.
		if(Time.time - lastAdShow > 30) {
			lastAdShow = Time.time;
		}

	}
}
