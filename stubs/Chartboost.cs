// Stand-in for the Chartboost ad SDK: no interstitial is there until one is cached.
using System;
using System.Collections.Generic;

namespace ChartboostSDK;

public enum CBLocation
{
	GameLoopEnd
}

public static class Chartboost
{
	static HashSet<CBLocation> cached = new HashSet<CBLocation>();

	public static void cacheInterstitial(CBLocation location) => cached.Add(location);

	public static bool hasInterstitial(CBLocation location) => cached.Contains(location);

	public static void showInterstitial(CBLocation location)
	{
		if (cached.Remove(location))
			Console.WriteLine("Chartboost interstitial " + location);
	}
}

