/*
 * Fades a texture from 0.4 alpha to clear once the back button is pressed, but only after
 * timerBorder physics steps. numerator resets whenever the flag clears.
 */
using UnityEngine;

public class DelayedBackgroundFade : MonoBehaviour {

	public GUITexture BG;

	public float numerator = 0;
	public float timer = 0;
	public float timerBorder;

		public void Update () {

		if(BackButton.isBackPressed == true && timer >= timerBorder){
			
			
			Color c = BG.color;
			c.a = Mathf.Lerp(0.4f, 0, 0.1f * numerator);
			BG.color = c;
			
		}
		
	}

		public void FixedUpdate () {

		if(BackButton.isBackPressed == true){
			
			timer = timer + 1;

			if (timer <= timerBorder)
			{}

			else{
			
			numerator = numerator + 0.3f;	
			
		}
			
		}else{numerator = 0;}
	}
}
