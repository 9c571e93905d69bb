/*
 * Draws an empty label in the icon style, placed by fractions of half the screen: a w of 0.5 on a
 * 1080-pixel-wide screen gives x 270.
 */
using UnityEngine;

[System.Serializable]
public class Info : MonoBehaviour {

	
	public float BackgroundPositioningw ;
	public float BackgroundPositioningh;
	public float BackgroundPositioningw1;
	public float BackgroundPositioningh1;


	public GUIStyle icon;


	
	void OnGUI(){
		int w = Screen.width/2;
		int h = Screen.height/2;


		GUI.Label(new Rect(BackgroundPositioningw*w, BackgroundPositioningh*h, BackgroundPositioningw1*w , BackgroundPositioningh1*h),"",icon);

		
	}
}
