/*
 * Forwards game requests to a Java object on Android through Unity's Java bridge.
 * InitAndCheckPackage must run first, since it creates the shared srMain that every other method
 * calls through. Each forwarding method does nothing while ChartboostAds.bShowing is set, and
 * passes its arguments to Java as strings.
 */
using System;
using UnityEngine;

public class U3dCallAndroid {
	public static GameObject payObj;
	public static string payRetMethod;

	public static AndroidJavaObject srMain;

	public static bool bOK = true;

	public static string extraData = string.Empty;

	public static bool InitAndCheckPackage() {
		AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
		// Built from the current activity; srMain is set even when the package check below fails.
		srMain = new AndroidJavaObject ("com.d3.game.SrMain", activity);
		String packageName = activity.Call<String> ("getPackageName");
		// True only on an exact, case-sensitive match of the package name.
		return "com.shoot.strike.army.commando.wl".Equals (packageName);
	}

	public static void rateGame() {
		if (ChartboostAds.bShowing) return;
		srMain.Call ("RateGame");
	}

	public static void ShareOther() {
		if (ChartboostAds.bShowing) return;
		srMain.Call ("ShareOther");
	}

	public static void OpenDownload(String pName) {
		if (ChartboostAds.bShowing) return;
		String[] args = new String[1];
		args[0] = pName;
		srMain.Call ("OpenDownload", args);
	}

	public static void ShowLeaderboardsRequested(int maxlevel, int type){
		Debug.Log (String.Empty + maxlevel);
		if (ChartboostAds.bShowing) return;
		String[] args = new String[2];
		// Numbers go to Java as text, e.g. maxlevel 12 becomes "12".
		args [0] = String.Empty + maxlevel;
		args [1] = String.Empty + type;
		srMain.Call ("ShowLeaderboardsRequested", args);
	}

	public static void ShowAchievementsRequested(int maxlevel){
		if (ChartboostAds.bShowing) return;
		String[] args = new String[1];
		args [0] = String.Empty + maxlevel;
		srMain.Call ("ShowAchievementsRequested", args);
	}

	public static void showQuests(int quest){
		if (ChartboostAds.bShowing) return;
		srMain.Call ("ShowQuests", String.Empty + quest);
	}


}
