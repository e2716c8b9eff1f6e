/*
 * On a tap within layerDetect, marks rate-us as done, closes the parent dialog, logs an analytics
 * event, opens the store page and quits.
 */
using UnityEngine; 

public class QuitRateUs : MonoBehaviour {

	public LayerMask layerDetect;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Utility.isClicked_2D(collider2D,layerDetect) == true)
		{
			//Audio
			if(AppController.isSound == true)
			{
				SoundPoolInit.activity.Call<int>("playSound", 0, false);
			}
			
			// Saving 1 stops the Escape handler from showing this dialog again.
			PlayerPrefs.SetInt(AppController.rateUs,1);
			PlayerPrefs.Save();
			
			AppController.isDialog = false;	
			gameObject.transform.parent.gameObject.SetActive(false);
		
			GoogleAnalytics.GAActivity.Call("generateGAEvent", "UX", "touch", "RateUsDialogue", null);
            Application.OpenURL ("market://details?id=com.examplestudio.santa.helper");
		    Application.Quit();	 
		}
	}
}
