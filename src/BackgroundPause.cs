/*
 * Sets the alpha of a full-screen texture. It is hidden during play, fades in while paused, and
 * fades in after a game-over once a step counter passes 30. FixedUpdate starts that counter when
 * any game-over flag is set and advances the fade while paused. Update applies the alpha.
 */
using UnityEngine;

public class BackgroundPause : MonoBehaviour {

	public GUITexture Back;
	public float numerator 	= 0;
	public float n			= 0;
	public float timer1		= 0;
	public float timerBorder;

	public	bool isBackPressed		= false;
	public	bool startCount			= false;
	
	public static bool isPaused;
	public bool numeratorCount;

	// Use this for initialization
	
		public void Start () {

		numeratorCount	= false;

		PauseMenu.paused = false;
		isPaused 	= false;
	
		Color c = Back.color;
		c.a = 1;
		Back.color = c;
		n 			= 0;
		timer1 		= 0;
	
	}
	
	
	
	// Update is called once per frame
		public void Update () {


		if(!isPaused && !RunnerPlayerController.gameOver && !TrashCollection.gameOverGrass && !TrashCollection.gameOverWall ){

		numerator = 0;

		Color c = Back.color;
		c.a = 0;
		Back.color = c;

		}


		if (isPaused == true){

			Color c = Back.color;
			c.a = Mathf.Lerp(0, 1, 0.1f * numerator);
			Back.color = c;

		}

		if (PauseMenu.paused == true){
			
			numerator += 1;	

		}
		
		// timer1 counts physics steps since game-over, so nothing fades for the first 30 steps.
		// After that numerator rises by 1 per frame and reaches full alpha 10 frames later.
		if (timer1 <= 30)
		{}
		

		else{
		
		numerator += 1;

		Color c = Back.color;
		c.a = Mathf.Lerp(0, 1, 0.1f * numerator);
		Back.color = c;
		

		}

		
	
	}



		public void FixedUpdate () {

		if (numeratorCount == true){
		timer1 += 1;}

		if (PauseMenu.paused == true){
			
			numerator += 1;	
			
		}

		if (RunnerPlayerController.gameOver == true || TrashCollection.gameOverGrass == true || TrashCollection.gameOverWall == true ){
		numeratorCount = true;
		}

		
	
	}


}
