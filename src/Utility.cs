using UnityEngine;

public class Utility
{
	// True in the frame in which a touch goes down over the collider.
	public static bool isClicked_2D(Collider2D collider)
	{
		return isClicked_2D(collider, Physics2D.DefaultRaycastLayers);
	}

	public static bool isClicked_2D(Collider2D collider, LayerMask layerMask)
	{
		return Input.GetMouseButtonDown(0) && Physics2D.OverlapPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition), layerMask) == collider;
	}
}
