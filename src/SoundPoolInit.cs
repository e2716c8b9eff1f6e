using UnityEngine;

public class SoundPoolInit
{
	// The Android activity, whose SoundPool plays the sounds.
	public static AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
}
