// Stand-in for the AppsFlyer SDK: prints each call instead of sending it.
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// No conversion data ever reaches the callback object named to loadConversionData.
/// </summary>
public static class AppsFlyer {

	public static void setIsDebug(bool shouldEnable) {
		Console.WriteLine("setIsDebug " + shouldEnable);
	}

	public static void init(string devKey) {
		Console.WriteLine("init " + devKey);
	}

	public static void setAppID(string appID) {
		Console.WriteLine("setAppID " + appID);
	}

	public static void loadConversionData(string callbackObject) {
		Console.WriteLine("loadConversionData " + callbackObject);
	}

	public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues) {
		Console.WriteLine(eventName + string.Concat(eventValues.Select(value => " " + value.Key + "=" + value.Value)));
	}
}
