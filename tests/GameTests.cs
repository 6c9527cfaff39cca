/*
 * Each test feeds input lines to Player.Main through Run, which swaps the console's input and
 * output for strings, then checks the printed analytics lines or the scene left in Player's static
 * fields. Tests that need a fresh start reset AppsFlyerAnalytics.instance or Time.time first,
 * since both keep their values between runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: one class keeps the tests in sequence.
public class GameTests {

	static string Run(string input) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(input));
		Player.Main(new[] { "KEY" });
		return output.ToString();
	}

	[Fact]
	public void StartSendsStartEvent() {
		Assert.Contains("start start_date=", Run(""));
	}

	[Fact]
	public void PlayShowsSearching() {
		Assert.Contains("\nplay_clicked play_clicked_date=", Run("play"));
		Assert.True(Player.app.Searching.activeSelf && !Player.app.Menu.activeSelf);
	}

	[Fact]
	public void CancelShowsMenu() {
		Assert.Contains("\ncancel_clicked cancel_clicked_date=", Run("play\ncancel"));
		Assert.True(Player.app.Menu.activeSelf && !Player.app.Searching.activeSelf);
	}

	[Fact]
	public void TapsAreCounted() {
		string[] lines = Run("tap\nright\nplay\ncancel\ntap\ntap\ntap\ntap\ntap\ntap\ntap\ntap").Split('\n');
		Assert.Contains(lines, line => line.StartsWith("click count_clicks=9 click_date="));
		// Each line holding count_clicks= is split on spaces and '=', so "click count_clicks=9
		// click_date=…" yields 9 at index 2; a "!" marks lines starting with 10_clicks.
		Assert.Equal("9 10! 10 11 12 13 14 15 16 17 18 19 20!", string.Join(" ", lines.Where(line => line.Contains("count_clicks=")).Select(line => line.Split(' ', '=')[2] + (line.StartsWith("10_clicks") ? "!" : ""))));
	}

	[Fact]
	public void CloseSendsDestroyEvent() {
		Assert.Matches("\ndestroy destroy_date=.*\n$", Run("tap"));
	}

	[Fact]
	public void AnalyticsIsSetUpOncePerSession() {
		AppsFlyerAnalytics.instance = null;
		Assert.StartsWith("setIsDebug True\ninit KEY\nsetAppID com.example.game\nloadConversionData AppsFlyerAnalytics\nstart ", Run(""));
		// With instance left set by the first run, the second session is expected to skip the
		// setup lines.
		Assert.StartsWith("start ", Run(""));
	}

	[Fact]
	public void SearchingTimesOnlyWhileShown() {
		Time.time = 0;
		// From zero, Time.time ends at 91, the sum of the three waits.
		Run("play\nwait 31\nwait 20\ncancel\nwait 40\nplay");
		Assert.Equal(new object[] { 91f, 31f }, typeof(Searching).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(field => field.GetValue(Player.searching)));
	}
}
