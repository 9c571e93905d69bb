/*
 * Draws the runner scene's overlay with immediate-mode GUI in one of three states: an in-game
 * display while playing, a pause panel while paused, and a game-over panel. The game-over panel
 * appears once a game-over flag is set and timer has passed 30. Pausing comes from the p key here
 * or from a pause button, and both set timeScale to 0. Each Resume, Restart and Main Menu button
 * sets timeScale back to 1. Scores are read on each pass from the static
 * TrashCollection.trashScore and from the saved DistanceTravelled preference.
 */
using UnityEngine;

[System.Serializable]
public class PauseMenu : MonoBehaviour {

	/// <summary>
	/// Shared as a static: the pause button sets it and the restart script clears it.
	/// </summary>
	[System.NonSerialized]
	public static bool paused;
	
	public Texture icon;

	public float fontNumber;
	
	public int distanceheightoffset = 1;
	public int distancewidthoffset = 1;
	
	public int boxwidth = 1;
	public int boxheight = 1;
	
	public int resumeboxwidth = 1;
	public int resumeboxheight = 1;
	
	public int menuboxwidth = 1;
	public int menuboxheight = 1;
	
	public int coinswidthoffset = 1;
	public int coinsheightoffset = 1;
	
	public int powerupwidthoffset = 1;
	public int powerupheightoffset = 1;
	
	public int restartwidth = 1;
	public int restartheight = 1;
	
	public int musicboxwidth = 1;
	public int musicboxheight = 1;
	
	public int soundboxwidth = 1;
	public int soundboxheight = 1;
	
	public GUIStyle resume_button;
	
	public int coinsCollected;
	
	
	public float trashw ;
	public float trashh;
	public float trashw1 ;
	public float trashh1 ;
	public GUIStyle trash;

	public float trashwa ;
	public float trashha;
	public float trashw1a ;
	public float trashh1a ;
	public GUIStyle trash1;
	
	
	public float trashPositioningwA;
	public float trashPositioninghA;
	public float trash_widthA;
	public float trash_heightA;
	public GUIStyle Trash_CollectedA;
	
	public float trashPositioningwB;
	public float trashPositioninghB;
	public float trash_widthB;
	public float trash_heightB;
	public GUIStyle Trash_CollectedB;
	

	public float BackgroundPositioningw;
	public float BackgroundPositioningh;
	public float BackgroundPositioningw1;
	public float BackgroundPositioningh1;
	
	public float DistancePositioningw;
	public float DistancePositioningh;
	public float Distance_width;
	public float Distance_height;
	public GUIStyle Distance; 

	public float DistancePositioningw1;
	public float DistancePositioningh1;
	public float Distance_width1;
	public float Distance_height1;
	public GUIStyle Distance1; 
	
	public float ResumePositioningw;
	public float ResumePositioningh;
	public float Resume_width;
	public float Resume_height;
	public GUIStyle ResumeButton;
	
	public float MainMenuPositioningw;
	public float MainMenuPositioningh;
	public float MainMenu_width;
	public float MainMenu_height;
	public GUIStyle MainMenuButton;
	
	public float RestartPositioningw;
	public float RestartPositioningh;
	public float Restart_width;
	public float Restart_height;
	public GUIStyle RestartButton;
	
	
	
	public float ingamedistancew;
	public float ingamedistanceh;
	public float ingamedistancew1;
	public float ingamedistanceh1;
	public GUIStyle ingamedistance; 

	public float ingamedistancewa;
	public float ingamedistanceha;
	public float ingamedistancew1a;
	public float ingamedistanceh1a;
	public GUIStyle ingamedistancea; 
	
	public float ingametrashwa ;
	public float ingametrashha;
	public float ingametrashw1a ;
	public float ingametrashh1a ;
	public GUIStyle ingametrash1;

	public float ingametrashw ;
	public float ingametrashh;
	public float ingametrashw1 ;
	public float ingametrashh1 ;
	public GUIStyle ingametrash;



	public float pauseWidth;
	public float pauseHeight;
	public float pauseVertical;
	public float pauseHorizontal;
	public GUIStyle pauseButton;
	
	/// <summary>
	/// Counts fixed steps after health drops to 1 or below or a game-over flag is set; the
	/// game-over panel waits until it passes 30.
	/// </summary>
	public int timer;
	
	public float distanceNumber;

	
	void Start(){

		timer = 0;
		
		// Reset on each scene load, because the static would otherwise keep its value from the
		// last game.
		paused = false;
		
		BackgroundPause.isPaused = false;
	}
	


	void FixedUpdate() {

		
		// FixedUpdate does not run while timeScale is 0, so the count stands still during a pause.
		if (RunnerPlayerController.health <= 1 || RunnerPlayerController.gameOver == true || TrashCollection.gameOverGrass == true || TrashCollection.gameOverWall == true) {
			timer ++;
		}	
	}
	
	void Update () {
		
		// Set every frame to keep the device screen on during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		if (RunnerPlayerController.gameOver == false) {
			// GetKeyDown fires once per press; this path sets paused but leaves
			// BackgroundPause.isPaused as it was.
			if (Input.GetKeyDown ("p") && !paused) {
				Time.timeScale = 0;
				paused = true;
			}
		}
	}
	
	void OnGUI ()
	{
		int w = Screen.width/2;
		int h = Screen.height/2;
		
		if (RunnerPlayerController.gameOver == true || TrashCollection.gameOverGrass == true || TrashCollection.gameOverWall == true){
			
				// Nothing on this panel is drawn or clickable until about 30 fixed steps after
				// game over.
				if (timer > 30) {
					
					if (GUI.Button(new Rect (RestartPositioningw*w,RestartPositioningh*h ,Restart_width*w,Restart_height*h ), "Restart",RestartButton)) {
						
						// Restores timeScale to 1, because the value is global and survives the
						// scene load.
						Application.LoadLevel("Scene_Nontos");
						Time.timeScale = 1;
					}
					

					
					//trash and distance text for gameover screen
					
					GUI.Button (new Rect (trashw * w, trashh * h, trashw1 * w, trashh1 * h), string.Empty + TrashCollection.trashScore, trash);
					// Drawn after the first copy, so it appears on top; both show the same score
					// in different styles.
					GUI.Button (new Rect (trashwa * w, trashha * h, trashw1a * w, trashh1a * h), string.Empty + TrashCollection.trashScore, trash1);
					
					
					// The font size is set after this pass has drawn, so a change shows from the
					// next OnGUI call; fontNumber is a fraction of half the screen height.
					trash1.fontSize = (int)(fontNumber* Screen.height/2);

					//rounding the distance num

					distanceNumber = PlayerPrefs.GetFloat ("DistanceTravelled");
					// Keeps one decimal: 123.46 becomes 1234.6, rounds to 1235, then becomes
					// 123.5.
					distanceNumber = Mathf.Round(distanceNumber * 10);
					distanceNumber = distanceNumber/10;

					// With empty text this box shows only its style, and the rounded number goes
					// in the box below.
					GUI.Button (new Rect (DistancePositioningw * w, DistancePositioningh * h, Distance_width * w , Distance_height * h), string.Empty, Distance);

					GUI.Button (new Rect (DistancePositioningw1 * w, DistancePositioningh1 * h, Distance_width1 * w , Distance_height1 * h), string.Empty + distanceNumber + " meters", Distance1);
					Distance1.fontSize = (int)(fontNumber* Screen.height/2);
					
					

					
					// Leaving for the menu also clears both pause flags, so neither carries into
					// later scenes.
					if (GUI.Button(new Rect (MainMenuPositioningw*w,MainMenuPositioningh*h ,MainMenu_width*w,MainMenu_height*h ), "Main Menu",MainMenuButton)) {
						
						Application.LoadLevel("Main Menu");
						Time.timeScale = 1;
						paused = false;
						BackgroundPause.isPaused = false;
					}
					
				}
						}
			
			
			
			// Only RunnerPlayerController.gameOver is tested here, so this display can still draw
			// when only a TrashCollection game-over flag is set.
			if (RunnerPlayerController.gameOver == false && paused == false) {
				
				
				GUI.Button (new Rect (ingametrashw * w, ingametrashh * h, ingametrashw1 * w, ingametrashh1 * h), string.Empty, ingametrash);
				
				GUI.Button (new Rect (ingamedistancew * w, ingamedistanceh * h, ingamedistancew1 * w, ingamedistanceh1 * h), string.Empty, ingamedistance);
				
				
				}
			
			// The pause panel shows the same scores as the game-over panel, plus Resume, Main Menu
			// and Restart.
			if(paused == true){
				
				GUI.Button (new Rect (trashw * w, trashh * h, trashw1 * w, trashh1 * h), string.Empty + TrashCollection.trashScore, trash);
				GUI.Button (new Rect (trashwa * w, trashha * h, trashw1a * w, trashh1a * h), string.Empty + TrashCollection.trashScore, trash1);
				trash1.fontSize = (int)(fontNumber* Screen.height/2);

				//rounding the distance num
				
				distanceNumber = PlayerPrefs.GetFloat ("DistanceTravelled");
				distanceNumber = Mathf.Round(distanceNumber * 10);
				distanceNumber = distanceNumber/10;

			
				// Unlike the box below, this label shows the stored distance unrounded.
				GUI.Button (new Rect (DistancePositioningw * w, DistancePositioningh * h, Distance_width * w , Distance_height * h),"Distance Travelled : " + PlayerPrefs.GetFloat ("DistanceTravelled"), Distance);

			//text that holds rounded number
				GUI.Button (new Rect (DistancePositioningw1 * w, DistancePositioningh1 * h, Distance_width1 * w , Distance_height1 * h), string.Empty + distanceNumber + " meters", Distance1);
				Distance1.fontSize = (int)(fontNumber* Screen.height/2);


				// Resume sets timeScale back to 1 and clears both pause flags, so play continues
				// on the next frame.
				if(GUI.Button(new Rect (ResumePositioningw*w,ResumePositioningh*h ,Resume_width*w,Resume_height*h ), "Resume",ResumeButton)) {
					
					Time.timeScale = 1;
					paused = false;
					BackgroundPause.isPaused = false;
				}
				
				if (GUI.Button(new Rect (MainMenuPositioningw*w,MainMenuPositioningh*h ,MainMenu_width*w,MainMenu_height*h ), "Main Menu",MainMenuButton)) {

					Application.LoadLevel("Main Menu");
					Time.timeScale = 1;
					paused = false;
					BackgroundPause.isPaused = false;
				}
				// Restart clears the pause flags as well as restoring timeScale.
				if(GUI.Button(new Rect (RestartPositioningw*w,RestartPositioningh*h ,Restart_width*w,Restart_height*h ), "Restart",RestartButton)) {

					Application.LoadLevel("Scene_Nontos");
					Time.timeScale = 1;
					paused = false;
					BackgroundPause.isPaused = false;
				}
			}
			
			
				
		
		
	}
}
