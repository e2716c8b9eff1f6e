/*
 * Shows an interstitial ad on Awake when showCB is set, and on a tap returns to scene 2 with the
 * main menu flagged for a Chartboost ad.
 */
using UnityEngine;
using ChartboostSDK;

public class BackHomeBtn : MonoBehaviour 
{
	public bool showCB = false;

	void Awake()
	{
		if(showCB == true)
		{
			Debug.Log("HI CB IN");

			Debug.Log("HI CB check : " + Chartboost.hasInterstitial(CBLocation.GameLoopEnd));
			
			// If no Chartboost interstitial is cached, the interstitial on the object named AdMob
			// is shown instead.
			if (Chartboost.hasInterstitial(CBLocation.GameLoopEnd)) 
			{
                Chartboost.showInterstitial(CBLocation.GameLoopEnd);

			}
			else
			{
                GameObject.Find("AdMob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
			}

		}
	}

	// Update is called once per frame
	void Update () 
	{
		// Taps are ignored while a dialog or Chartboost ad is up.
		if (AppController.isDialog == false && AppController.showChartBoost == false)
		{		
			if(Utility.isClicked_2D(collider2D) == true)
			{
				if(AppController.isSound == true)
				{
					SoundPoolInit.activity.Call<int>("playSound", 0, false);

				}
				
				AppController.chartBoostMainMenu = true;
                Application.LoadLevel (2);
			}				
		}	

	}
}
