using UnityEngine; 

public class ParticlesDeactive : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	
	/// <summary>
	/// Hides the object so a later SetActive(true) replays it.
	/// </summary>
	void Deactive()
	{
		gameObject.SetActive(false);
	}
}
