// Stand-in for the AdMob plug-in's script: showing an interstitial writes a line.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public void ShowInterstitial()
	{
		Debug.Log("AdMob interstitial");
	}
}
