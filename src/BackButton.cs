/*
 * Fades the back button out after a click and loads the Main Menu scene 1.3 seconds later. The
 * click sets a shared static flag that other faders also read.
 */
using UnityEngine;
using System.Collections;

public class BackButton : MonoBehaviour {
	
	public GUITexture Back;
	
	public static bool isBackPressed = false;
	
	public float numerator = 0;
	
	// Use this for initialization
		public void Start () {

		isBackPressed = false;
		
		
	}
	
	
	
	// Update is called once per frame
		public void Update () {
		
		if(isBackPressed == true){
			
			
			Color c = Back.color;
			c.a = Mathf.Lerp(0.4f, 0, 0.1f * numerator);
			Back.color = c;
			
		}
		
	}

		public void FixedUpdate () {

		if(isBackPressed == true){
			
			// Grows by 0.3 each physics step, so Update's Lerp reaches zero alpha once numerator
			// hits 10, after about 34 steps.
			numerator = numerator + 0.3f;	
			
		}else{numerator = 0;}
	
	}

		public IEnumerator OnMouseDown(){

		if(Back.HitTest(Input.mousePosition)){

			isBackPressed  = true;

			yield return new WaitForSeconds(1.3f);

			Application.LoadLevel("Main Menu");
	
		}
	}
}
