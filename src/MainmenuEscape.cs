using UnityEngine; 

public class MainmenuEscape : MonoBehaviour {

	public GameObject rateUs;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(AppController.showChartBoost == false)  
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				// Back key opens the rate dialog until the player has rated (flag 1), then quits.
				if(PlayerPrefs.GetInt(AppController.rateUs) != 1) 
				{
					rateUs.SetActive(true);
					AppController.isDialog = true;					
				} 
				else 
				{
					Application.Quit();	    
				}			
			}
		}
	}
}
