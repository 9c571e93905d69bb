/*
 * Runs the main menu: each of four buttons sets one shared static flag and zeroes the shared
 * timer. Update adds one to timer per frame for each set flag and, at 150, loads the chosen scene
 * (1 new game, 3 high score, 4 info, 5 settings). The circle scripts read the same flags and timer
 * to time their fades. Each button clears the other three flags, so only one flag advances the
 * count.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu : MonoBehaviour {

	public GUIStyle info_button;
	
	public float infow  ;
	public float infoh ;
	public float infow1 ;
	public float infoh1 ;

	//accelerometer
	[System.NonSerialized]
	public static int accelerometera;

	public int acc;

	public GUIStyle hscore_button;

	public float highscorew;
	public float highscoreh;
	public float highscorew1;
	public float highscoreh1;
	
	public GUIStyle settings_button;
	
	public float settingsw ;
	public float settingsh ;
	public float settingsw1 ;
	public float settingsh1 ;
	
	
	public GUIStyle play_button;
	
	public float playw;
	public float playh;
	public float playw1;
	public float playh1;

	[System.NonSerialized]
	public static float timer;

	public float time;
	

	[System.NonSerialized]
	public static bool playAnimHighScore;
	
	[System.NonSerialized]
	public static bool playAnimInfo;

	[System.NonSerialized]
	public static bool playAnimSettings;
	
	[System.NonSerialized]
	public static bool playAnim;
	
	[System.NonSerialized]
	public static bool muteToggle;

	// Use this for initialization
	void Start () {
		// Copies the static value into an instance field, which the inspector can show, unlike the
		// static.
		acc = accelerometera;


		playAnim = false;
		playAnimInfo = false;
		playAnimSettings = false;
		playAnimHighScore = false;

		Screen.orientation = ScreenOrientation.Portrait;
		
	}
	
	// Update is called once per frame
	void Update () {

		// GetKey stays true while the key is held, so Quit is called on every frame the key is
		// down.
		if (Input.GetKey (KeyCode.Escape)) {
			Application.Quit();
				}
		


		// Mirror of the static timer so it can be viewed in the inspector.
		time = timer;

		if(playAnim == true){
			timer ++;
			
			// The count is in rendered frames, not seconds: at 60 frames per second, 150 frames
			// last 2.5 seconds.
			if (timer >=150) {
				
				Application.LoadLevel(1);
				// timer is static and keeps its value across scene loads, so it is zeroed here.
				timer = 0;
			}	
		}
		
		if (playAnimHighScore == true) {
						timer ++;






			if (timer >= 150) {
								Application.LoadLevel (3);
								timer = 0;
						}	
				} 

		if (playAnimInfo == true) {
			timer ++;
			
			if (timer >= 150) {
				Application.LoadLevel (4);
				timer = 0;
			}	
		} 

		if (playAnimSettings == true) {
			timer ++;
			
			if (timer >= 150) {
				Application.LoadLevel (5);
				timer = 0;
			}	
		} 
		
	}

	void OnGUI(){
		int w = Screen.width/2;
		int h = Screen.height/2;
		
		// The font size of every button comes from playh1, the play button's height fraction:
		// playh1 0.1 with h 960 gives 96.
		play_button.fontSize = (int)(playh1 * h);
		
		if (GUI.Button (new Rect (playw * w, playh * h, playw1 * w, playh1 * h), "NEW GAME", play_button)) {
			
			playAnim = true;
			timer = 0;
			playAnimInfo = false;
			playAnimHighScore = false;
			playAnimSettings = false;
		}
		


		hscore_button.fontSize = (int)(playh1 * h);

		// Each press restarts timer, so switching buttons mid-animation starts the new count from 0.
		if (GUI.Button (new Rect(highscorew * w,highscoreh * h, highscorew1 * w, highscoreh1 * h), "HIGH SCORE",hscore_button )) {

			Debug.Log("High Score Pressed");

			playAnimHighScore = true;
			timer = 0;


			playAnim = false;
			playAnimInfo = false;
			playAnimSettings = false;
		}

		settings_button.fontSize = (int)(playh1 * h);
		
		if (GUI.Button (new Rect(settingsw * w,settingsh * h,settingsw1 * w, settingsh1 * h), "SETTINGS",settings_button )) {
			
			playAnimSettings = true;
			timer = 0;
			playAnimHighScore = false;
			playAnim = false;
			playAnimInfo = false;
		}

		info_button.fontSize = (int)(playh1 * h);
		
		if (GUI.Button (new Rect(infow * w,infoh * h, infow1 * w, infoh1 * h), "INFO",info_button )) {
			
			playAnimInfo = true;
			timer = 0;
			playAnimSettings = false;
			playAnimHighScore = false;
			playAnim = false;
		}
		
	}
}
