using UnityEngine;

[System.Serializable]
public class MainMenuBG : MonoBehaviour {

	public GUITexture BG;

	public float BGx;
	public float BGy;
	public float BGw;
	public float BGh;

	public int screenResW;
	public int screenResH;

	// Use this for initialization
	void Start () {
		// Inset is set in pixels, so this draws a 1 by 1 pixel texture at the bottom-left corner.
		BG.pixelInset = new Rect (0.5f, 0.5f, 1, 1);
	}

	void Awake(){
		// Read in Awake, before Start, as the engine allows no screen query in a constructor;
		// these values are not updated if the screen size changes.
		screenResW = Screen.width / 2;
		screenResH = Screen.height / 2;
	}
}
