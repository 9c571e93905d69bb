/*
 * Fades the Back texture in while the game is paused or over. A click on it fades the texture out
 * over 10 frames and loads scene 2 after 101 frames. Start clears the global pause state and the
 * timeScale left over from the previous scene.
 */
using UnityEngine;

[System.Serializable]
public class Restart : MonoBehaviour {


	public GUITexture Back;

	public float Backx;
	public float Backy;
	public float Backw;
	public float Backh;
	
	public int screenResW;
	public int screenResH;

	
	public float numerator;
	public float numerator1;
	public float n;
	
	public float timer;
	public float timerBorder;
	
	public bool isBackPressed;
	public bool startCount;
	
	public bool fadeOut;
	
	
	void Awake(){
		// Half the screen size, read in Awake; the pixel inset below is scaled from it.
		screenResW = Screen.width / 2;
		screenResH = Screen.height / 2;
	}
	
	// Use this for initialization
	void Start () {


		Time.timeScale = 1;

		fadeOut = false;

		PauseMenu.paused = false;
		
		BackgroundPause.isPaused = false;
		
		int alpha = 0;
		Color b = Back.color;
		b.a = alpha;
		Back.color = b;
		
	}
	
	void OnMouseUp (){




			if (BackgroundPause.isPaused == true) {
				BackgroundPause.isPaused = false;
			}
		
			if (BackgroundPause.isPaused == false) {
				BackgroundPause.isPaused = true;
			}

		if(Back.HitTest(Input.mousePosition)){

			fadeOut = true;
			numerator = 0;
			Debug.Log ("Button has been pressed.");

		}
	}

	// Update is called once per frame
	void Update () {


		// Each frame the width becomes the average of its last value and screenResW + 100, so it
		// settles at screenResW + 100, and the height settles at a third of that. With screenResW
		// 540, the width settles at 640 and the height at about 213.
		Back.pixelInset = new Rect (Backx * screenResW, Backy * screenResH, (Back.guiTexture.pixelInset.width + screenResW + 100)/2, (Back.guiTexture.pixelInset.height + screenResH + 100)/4);

		if (fadeOut == true) {
			numerator1 += 1;

			numerator += 1;
			
			float alpha = Mathf.Lerp (1, 0, 0.1f * numerator);
			Color b = Back.color;
			b.a = alpha;
			Back.color = b;


			// The checks below do not reset numerator1, so it counts the whole fade-out; the scene
			// loads on its 101st frame.
			if(numerator1>100){
			
				BackgroundPause.isPaused = false;

				Application.LoadLevel(2);
			}
			
		}



		if (BackgroundPause.isPaused == false && RunnerPlayerController.gameOver == false) {
			numerator = 0;
			
			float alpha = 0;
			Color b = Back.color;
			b.a = alpha;
			Back.color = b;
		}
		if (BackgroundPause.isPaused == true || RunnerPlayerController.gameOver == true) {
			
			// Skipped during fade-out so the fade-in does not compete with it for alpha.
			if(fadeOut == false){
				numerator += 1;	
			Debug.Log ("Test_a");
			float alpha = Mathf.Lerp (0, 1, 0.1f * numerator);
			Color b = Back.color;
			b.a = alpha;
			Back.color = b;
			}
		}
	}

}
