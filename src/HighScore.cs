/*
 * Draws the high-score screen with immediate-mode GUI. It shows a background icon, a heading, a
 * Main Menu button that loads that scene, and label and value pairs for total distance, saved
 * trash score and the current level. Every rect is built from fractions of half the screen width
 * and height, set per field in the Inspector.
 */
using UnityEngine;

public class HighScore : MonoBehaviour {

	public Texture icon;

	public float backw;
	public float backh;
	
	public float backw1;
	public float backh1;
	
	public GUIStyle backbutton;
	
	
	public float highscorew;
	public float highscoreh;
	
	public float highscorew1;
	public float highscoreh1;
	
	public GUIStyle highscorebutton;
	
	
	public float travelDistancew;
	public float travelDistanceh;
	
	public float travelDistancew1;
	public float travelDistanceh1;
	
	public GUIStyle totaltraveldistance;
	
	public float travelDistancenrw;
	public float travelDistancenrh;
	
	public float travelDistancenrw1;
	public float travelDistancenrh1;
	
	public GUIStyle totaltraveldistancenr;
	
	

	public float trashw;
	public float trashh;
	
	public float trashw1;
	public float trashh1;
	
	public GUIStyle totaltrashcollected;
	
	public float trashnrw;
	public float trashnrh;
	
	public float trashnrw1;
	public float trashnrh1;
	
	public GUIStyle totaltrashcollectednr;

	public float levelw;
	public float levelh;
	
	public float levelw1;
	public float levelh1;
	
	public GUIStyle curLevel;
	
	public float levelnrw;
	public float levelnrh;
	
	public float levelnrw1;
	public float levelnrh1;
	
	public GUIStyle curLevelnr;
	
	
	public float backgroundw;
	public float backgroundh;
	
	public float backgroundw1;
	public float backgroundh1;

	public float sharew;
	public float shareh;

	public float sharew1;
	public float shareh1;

	public float shareScore;

	// Use this for initialization
	public void Start () {
	
	}

	public void OnGUI(){

		// Integer half-sizes: on a 1080 by 1920 screen, screenx is 540 and screeny 960, so backw
		// of 0.1 puts the button 54 pixels from the left.
		int screenx = Screen.width/2;
		int screeny = Screen.height/2;
		
		GUI.Label(new Rect(backgroundw * screenx, backgroundh * screeny, backgroundw1 * screenx, backgroundh1 * screeny),new GUIContent(icon));
		
		
		GUI.Label(new Rect(highscorew * screenx, highscoreh * screeny, highscorew1 * screenx, highscoreh1 * screeny),"",highscorebutton);



		if(GUI.Button(new Rect(backw * screenx, backh * screeny, backw1 * screenx, backh1 * screeny),"Main Menu",backbutton)){

			// This is the only button whose return value is acted on. The other buttons below are
			// drawn purely as styled boxes.
			Application.LoadLevel("Main Menu");}
		
		GUI.Button(new Rect(travelDistancew * screenx, travelDistanceh * screeny, travelDistancew1 * screenx, travelDistanceh1 * screeny),"",totaltraveldistance);
		
		// PlayerPrefs.GetFloat returns 0 when TotalDistance was never saved, so a first run shows
		// 0 here. The same holds for HighScoreTrash below.
		GUI.Button(new Rect(travelDistancenrw * screenx, travelDistancenrh * screeny, travelDistancenrw1 * screenx, travelDistancenrh1 * screeny),"" + PlayerPrefs.GetFloat("TotalDistance"),totaltraveldistancenr);


		GUI.Button(new Rect(trashw * screenx, trashh * screeny, trashw1 * screenx, trashh1 * screeny),"",totaltrashcollected);
		
		GUI.Button(new Rect(trashnrw * screenx, trashnrh * screeny, trashnrw1 * screenx, trashnrh1 * screeny),"" + PlayerPrefs.GetInt("HighScoreTrash"),totaltrashcollectednr);


		GUI.Button(new Rect(levelw * screenx, levelh * screeny, levelw1 * screenx, levelh1 * screeny),"",curLevel);
		
		// The level is read live from RunnerPlayerController's static field, not from PlayerPrefs,
		// so it shows whatever value that field holds when this scene runs.
		GUI.Button(new Rect(levelnrw * screenx, levelnrh * screeny, levelnrw1 * screenx, levelnrh1 * screeny),"" + RunnerPlayerController.level,curLevelnr);

	}
}
