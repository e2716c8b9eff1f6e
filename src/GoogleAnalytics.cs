using UnityEngine;

public class GoogleAnalytics
{
	// The Android activity, which reports the events.
	public static AndroidJavaObject GAActivity = SoundPoolInit.activity;
}
