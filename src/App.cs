/*
 * Reports app start, destroy, the two menu buttons and every mouse press to
 * AppsFlyer.trackRichEvent, each event carrying a local-time DateTime.Now string. The play and
 * cancel handlers also swap which of Menu and Searching is active. A running click counter is sent
 * with each click and raises an extra event at every multiple of ten.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class App : MonoBehaviour {

	public GameObject Menu;
	public GameObject Searching;
	/// <summary>
	/// Starting at 9 means the first click reports "9", then count becomes 10 and "10_clicks" fires
	/// at once; later ones fire at 20, 30 and so on.
	/// </summary>
	int count = 9;

	void Start () {
		string eventName = "start";
		Dictionary<string, string> eventValues = new Dictionary<string, string>();
		eventValues.Add("start_date", DateTime.Now.ToString());
		AppsFlyer.trackRichEvent (eventName, eventValues);
	}

	public void OnPlayClicked() {
		Menu.SetActive(false);
		Searching.SetActive(true);
		string eventName = "play_clicked";
		Dictionary<string, string> eventValues = new Dictionary<string, string>();
		eventValues.Add("play_clicked_date", DateTime.Now.ToString());
		AppsFlyer.trackRichEvent (eventName, eventValues);
	}

	public void OnCancelClicked() {
		Menu.SetActive(true);
		Searching.SetActive(false);
		string eventName = "cancel_clicked";
		Dictionary<string, string> eventValues = new Dictionary<string, string>();
		eventValues.Add("cancel_clicked_date", DateTime.Now.ToString());
		AppsFlyer.trackRichEvent (eventName, eventValues);
	}

	public void OnDestroy() {
		string eventName = "destroy";
		Dictionary<string, string> eventValues = new Dictionary<string, string>();
		eventValues.Add("destroy_date", DateTime.Now.ToString());
		AppsFlyer.trackRichEvent (eventName, eventValues);
	}

	void Update() {
		if (Input.GetMouseButtonDown(0))
		{
			string eventName = "click";
			Dictionary<string, string> eventValues = new Dictionary<string, string>();
			eventValues.Add("count_clicks", count.ToString());
			eventValues.Add("click_date", DateTime.Now.ToString());
			AppsFlyer.trackRichEvent (eventName, eventValues);
			// Incremented after sending, so "click" carries the old value while "10_clicks"
			// carries the new one.
			count++;
			if(count%10==0){
				string eventName2 = "10_clicks";
				Dictionary<string, string> eventValues2 = new Dictionary<string, string>();
				eventValues2.Add("count_clicks", count.ToString());
				eventValues2.Add("10_click_date", DateTime.Now.ToString());
				AppsFlyer.trackRichEvent (eventName2, eventValues2);
			}
		}
	}
}
