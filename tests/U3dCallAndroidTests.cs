/*
 * Runs U3dCallAndroid's static calls against the stubs and checks the console text that the stub
 * Java objects print, including that a call prints nothing while ChartboostAds.bShowing is true.
 */
using System;
using System.IO;
using Xunit;

public class U3dCallAndroidTests {
	static string Run (Action call) {
		// Initializes before redirecting Console, so the capture holds only what the action itself
		// prints.
		U3dCallAndroid.InitAndCheckPackage ();
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		call ();
		return output.ToString ();
	}

	[Fact]
	public void InitFailsPackageCheckButCreatesHelper () {
		U3dCallAndroid.srMain = null;
		Assert.False (U3dCallAndroid.InitAndCheckPackage ());
		Assert.NotNull (U3dCallAndroid.srMain);
	}

	[Fact]
	public void CallsReachHelper () {
		string helper = "com.d3.game.SrMain.";
		Assert.Contains (helper + "RateGame()", Run (U3dCallAndroid.rateGame));
		Assert.Contains (helper + "ShareOther()", Run (U3dCallAndroid.ShareOther));
		Assert.Contains (helper + "OpenDownload(com.example.other)", Run (() => U3dCallAndroid.OpenDownload ("com.example.other")));
		Assert.Contains (helper + "ShowLeaderboardsRequested(12, 1)", Run (() => U3dCallAndroid.ShowLeaderboardsRequested (12, 1)));
		Assert.Contains (helper + "ShowAchievementsRequested(5)", Run (() => U3dCallAndroid.ShowAchievementsRequested (5)));
		Assert.Contains (helper + "ShowQuests(3)", Run (() => U3dCallAndroid.showQuests (3)));
	}

	[Fact]
	public void CallsDroppedWhileAdvertShows () {
		ChartboostAds.bShowing = true;
		string output = Run (U3dCallAndroid.rateGame);
		// Cleared before the assertion so a failing check still leaves the flag false for other
		// tests.
		ChartboostAds.bShowing = false;
		Assert.DoesNotContain ("SrMain", output);
	}
}
