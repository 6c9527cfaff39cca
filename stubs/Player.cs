// Stand-in for the Unity player: builds the scene and runs a frame for each line of input.
using System;
using UnityEngine;

/// <summary>
/// The inactive screen never receives Start here, unlike Unity, which calls Start when an object is
/// first activated.
/// </summary>
public static class Player {
	public static App app;
	public static Searching searching;

	public static void Main(string[] args) {
		Application.identifier = "com.example.game";
		GameObject analytics = new GameObject();
		analytics.AddComponent<AppsFlyerAnalytics>().DEV_KEY = args[0];
		GameObject screen = new GameObject();
		screen.SetActive(false);
		searching = screen.AddComponent<Searching>();
		GameObject game = new GameObject();
		app = game.AddComponent<App>();
		app.Menu = new GameObject();
		app.Searching = screen;
		GameObject[] scene = { analytics, app.Menu, screen, game };
		Array.ForEach(scene, gameObject => gameObject.SendMessage("Start"));
		for (string line; (line = Console.ReadLine()) != null; ) {
			Input.buttonDown = line == "right" ? 1 : line == "tap" || line == "play" || line == "cancel" ? 0 : -1;
			if (line.StartsWith("wait ")) {
				Time.time += float.Parse(line.Substring(5));
			}
			Array.ForEach(scene, gameObject => gameObject.SendMessage("Update"));
			if (line == "play") {
				app.OnPlayClicked();
			}
			if (line == "cancel") {
				app.OnCancelClicked();
			}
		}
		game.SendMessage("OnDestroy");
	}
}
