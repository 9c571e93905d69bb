/*
 * Destroys its own game object once no camera renders it any longer.
 */
using UnityEngine;

public class Grass_Obstacles : MonoBehaviour {

	
	public   virtual   void  OnBecameInvisible(  ) 
	{
		Destroy(this.gameObject);
	}
}
