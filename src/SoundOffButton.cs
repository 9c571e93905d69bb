/*
 * Shows a button that turns sound off while Settings.soundon1 is true and the back button is not
 * pressed: Update brings it to z 1 with Back at half alpha and Front hidden. A click inside Back
 * clears soundon1 and pushes the object to z -1, which is the state SoundOnButton reacts to.
 */
using UnityEngine;

[System.Serializable]
public class SoundOffButton : MonoBehaviour{
	public GUITexture Back;
	public GUITexture Front;
	
	public float numerator = 0.0f;
	public float timer = 0.0f;
	public float timerBorder = 0.0f;
	
	public virtual void Update (){
		if(BackButton.isBackPressed == true && Settings.soundon1 == true && timer >= timerBorder)
		{
			// At numerator 5 alpha is 0.2; from 10 on it stays 0.
			float alpha = Mathf.Lerp(0.4f, 0, 0.1f * numerator);
			var newColor = Back.color;
			newColor.a = alpha;
			Back.color = newColor;
		}
		
		if(Settings.soundon1 == true && BackButton.isBackPressed == false)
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
		//if the sound button gets pressed, turn sound off
		if(Back.HitTest(Input.mousePosition)) 
		{
			Settings.soundon1 = false;
			var pos = gameObject.transform.position;
			pos.z = -1;
			gameObject.transform.position = pos;
		}
	
	}
	
	public virtual void FixedUpdate (){
		//when pressed back, the button slowly disappears
		if(BackButton.isBackPressed == true)
		{
			// Nothing here resets timer, so once it passes timerBorder the fade keeps going on
			// every fixed step while back stays pressed.
			timer += 1;
			if(timer > timerBorder)
			numerator += 0.3f;
		}
		else
		numerator = 0;
	}
}
