using UnityEngine; 

public class MainMenuCrosss : MonoBehaviour {

	public LayerMask layerDetect;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{	
		// Not gated by isDialog, which this button clears; layerDetect restricts the hit test.
		if(Utility.isClicked_2D(collider2D,layerDetect) == true)        
		{
			//Audio
			if(AppController.isSound == true)
			{
				SoundPoolInit.activity.Call<int>("playSound", 0, false);
			}
		
			AppController.isDialog = false;	
			Application.Quit();				
			gameObject.transform.parent.gameObject.SetActive(false);
		}
	}
}
