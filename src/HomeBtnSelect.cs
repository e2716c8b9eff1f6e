using UnityEngine; 

public class HomeBtnSelect : MonoBehaviour {

	// Use this for initialization
	void Awake () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
    {
		// Clicks are ignored while a dialog or Chartboost ad is up.
		if (AppController.isDialog == false && AppController.showChartBoost == false)
		{
			if(Utility.isClicked_2D(collider2D) == true)
		   {
				if(AppController.isSound == true)
				{
					SoundPoolInit.activity.Call<int>("playSound", 0, false);
				}

		          Application.LoadLevel(1);
		   }
		}
	}
}
