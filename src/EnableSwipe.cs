/*
 * Drives a two-texture button that switches accelerometer control off by setting
 * MainMenu.accelerometera to 0. While that flag is 1 and BackButton.isBackPressed is false, Update
 * brings the object to z 1, shows Back at half alpha and hides Front. A click inside Back sends
 * the object to z -1. After a back press, FixedUpdate counts fixed steps and Update fades Back
 * out.
 */
using UnityEngine;
using System;

[Serializable]
public class EnableSwipe : MonoBehaviour{
	[NonSerialized]
	public static bool swipeTurnedOn = false;
	
	public GUITexture Back;
	public GUITexture Front;
	
	public float numerator = 0.0f;
	public float timer = 0.0f;
	public float timerBorder = 0.0f;
	
	public virtual void Update (){
		if(BackButton.isBackPressed == true && MainMenu.accelerometera == 1 && timer >= timerBorder)
		{
			// Numerator grows 0.3 per fixed step once timer passes timerBorder, so alpha reaches 0
			// at numerator 10, about 34 steps later.
			float alpha = Mathf.Lerp(0.4f, 0, 0.1f * numerator);
			var newColor = Back.color;
			newColor.a = alpha;
			Back.color = newColor;
		}
		
		if(MainMenu.accelerometera == 1 && BackButton.isBackPressed == false)
		{
			var pos = gameObject.transform.position;
			pos.z = 1;
			gameObject.transform.position = pos;
			
			
			float alpha1 = 0.50f;
			var newColor1 = Back.color;
			newColor1.a = alpha1;
			Back.color = newColor1;
			
			float alpha2 = 0;
			var newColor2 = Front.color;
			newColor2.a = alpha2;
			Front.color = newColor2;
		
		}

	}
	
	public virtual void OnMouseDown (){
		//if the button gets pressed, turn the accelerometer control off
		if(Back.HitTest(Input.mousePosition)) 
		{
			MainMenu.accelerometera = 0;
			var pos = gameObject.transform.position;
			pos.z = -1;
			gameObject.transform.position = pos;
		}
	
	}
	
	public virtual void FixedUpdate (){
		//when pressed back, the button slowly disappears
		if(BackButton.isBackPressed == true)
		{
			timer += 1;
			if(timer > timerBorder)
			numerator += 0.3f;
		}
		else
		numerator = 0;
	}
}
