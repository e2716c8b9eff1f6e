/*
 * Unlocks a level button when the saved unlock value reaches levelNoUnlock, and on a tap loads
 * scene loadLevels if the button is unlocked.
 */
using UnityEngine; 

public class SelectLevel : MonoBehaviour {
	
	int unlockedLevel;
	public int loadLevels = 0;
	public int levelNoUnlock = 0;

	bool locked=true;

	public GameObject particles;
	public AudioClip soundss;  

	// Use this for initialization
	void Awake () 
	{
		unlockedLevel = PlayerPrefs.GetInt(AppController.levelUnlock);
		// Every instance writes here, so the shared value ends up as whichever Awake ran last.
		AppController.levelNoUnlocking = levelNoUnlock;	        
	}
		
	void Start () 
	{
		if(unlockedLevel >= levelNoUnlock)
		{
			// Hides the first two children; for example, unlockedLevel 3 unlocks buttons with
			// levelNoUnlock 0 to 3.
			gameObject.transform.GetChild(0).gameObject.SetActive(false);
			gameObject.transform.GetChild(1).gameObject.SetActive(false); 
			locked=false;
			
			// Only the button that matches the saved value exactly plays soundss and moves
			// particles onto itself.
			if(unlockedLevel == levelNoUnlock)
			{
				audio.PlayOneShot(soundss);
				particles.transform.position = gameObject.transform.position;	
				particles.SetActive(true);
			}
		} 					
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (AppController.isDialog == false && AppController.showChartBoost == false)
		{		
			if(Utility.isClicked_2D(collider2D) == true)
			{	

				//Audio
				if(AppController.isSound == true)
				{
					SoundPoolInit.activity.Call<int>("playSound", 0, false);
				}
			
				if(locked==false)
				{
					AppController.currentLevel = loadLevels;
					Application.LoadLevel(loadLevels);
				}	
			}				
		}		
	}
}
