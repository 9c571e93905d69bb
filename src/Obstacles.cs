/*
 * Destroys itself once it is off-camera, and destroys any object tagged Trash that collides with
 * it.
 */
using UnityEngine;

public class Obstacles : MonoBehaviour {

	
	public   virtual   void  OnBecameInvisible(  ) 
	{
		Destroy(this.gameObject);
	}

	
	public   virtual   void  OnCollisionEnter( Collision other ) 
	{
		if( other.transform.tag  ==  "Trash"  )
		{
			Destroy( other.gameObject );
		}
	}
}
