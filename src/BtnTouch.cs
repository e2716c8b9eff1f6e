/*
 * Creates the rate-us and level-unlock preference keys with 0 on Start, then on a tap routes by
 * btn: 2 loads scene 2, while 1 and 3 log an analytics event and open a store page.
 */
using UnityEngine;

public class BtnTouch : MonoBehaviour 
{
	public int btn; 
	void Start()
	{
		// Existing values are kept, and only missing keys get 0.
		if(!PlayerPrefs.HasKey(AppController.rateUs))
		{
			PlayerPrefs.SetInt(AppController.rateUs,0);
		}	
		
		if(!PlayerPrefs.HasKey(AppController.levelUnlock))
		{
			PlayerPrefs.SetInt(AppController.levelUnlock,0);
		}
	}

	// Update is called once per frame
	void Update () 
	{
		if (AppController.isDialog == false && AppController.showChartBoost == false)
		{	
			if(Utility.isClicked_2D(GetComponent<Collider2D>()) == true)
			{				
				//Audio
				if(AppController.isSound == true)
				{
					SoundPoolInit.activity.Call<int>("playSound", 0, false);
				}
				// Any other btn value plays the click sound and does nothing else.
				if(btn == 2)
				{
					Application.LoadLevel (btn);
				}					
				
				if(btn == 1)
				{
					GoogleAnalytics.GAActivity.Call("generateGAEvent", "UX", "touch", "MoreGames", null);
                    Application.OpenURL ("market://search?q=pub:Example+Studio");
				}	

				if(btn == 3)
				{
					GoogleAnalytics.GAActivity.Call("generateGAEvent", "UX", "touch", "RateUs", null);
                    Application.OpenURL ("market://details?id=com.examplestudio.santa.helper");
				}
			}				
		}	

	}
}
