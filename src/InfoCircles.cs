/*
 * Flashes a circle while MainMenu.playAnimInfo is set and the shared timer crosses the nr1 to nr2
 * window. On entry the alpha tops out at 0.8 rather than 1, and after nr2 it fades back to 0.
 */
using UnityEngine;

[System.Serializable]
public class InfoCircles : MonoBehaviour {
	
	public GUITexture Back;

	public int nr1;
	public int nr2;
	
	public bool fading;
	
	public float numerator;
	
	// Use this for initialization
	void Start () {
		fading = false;
		int alpha = 0;
		Color b = Back.color;
		b.a = alpha;
		Back.color = b;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		if (MainMenu.playAnimInfo == true) {
			if (fading == false && MainMenu.timer > nr1 && nr2 > MainMenu.timer) {
				float alpha = Mathf.Lerp (0, 0.8f, 0.1f * numerator);
				Color b = Back.color;
				b.a = alpha;
				Back.color = b;
				
				fading = true;
				// Restarting numerator here makes the later fade from 0.8 begin near full
				// strength; it reaches 0 at numerator 10, about 34 fixed steps later.
				numerator = 0;
			}
			
			if (MainMenu.timer > nr1 && nr2 < MainMenu.timer && fading == true) {
				float alpha = Mathf.Lerp (0.8f, 0f, 0.1f * numerator);
				Color b = Back.color;
				b.a = alpha;
				Back.color = b;
				
			}
		}
	}
	
	void FixedUpdate (){
		if (MainMenu.playAnimInfo == true) {
			numerator += 0.3f;
		} else {
			numerator = 0;
		}
	}
}
