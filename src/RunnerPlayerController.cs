/*
 * Drives the runner. Each frame it sets the rigidbody's forward velocity from strength, adds
 * sideways force from arrow keys, tilt or a touch swipe, saves distance to PlayerPrefs, and flags
 * game over once health reaches 1 or below. Trigger tags set Bounce's four turn flags, which
 * choose the world axis tilt acts on, and set TrashCollection's game-over flags. At corners, a
 * "turn" trigger replaces input with a fixed velocity toward the next waypoint in turns, and
 * "endturn" restores input and advances the index. Static fields are shared and reset in Start.
 */
using UnityEngine;
using System.Collections;

public class RunnerPlayerController : MonoBehaviour {

	[System.NonSerialized]
	public static float distanceCap = 50;		
	
	[System.NonSerialized]
	public static bool turnRotation;
	[System.NonSerialized]
	public static float health = 100;	
	
	public bool moveObject = true;
	public Transform[] turns;
	public Vector3 dir;
	public int nextTurn = 0;
	[System.NonSerialized]
	public static int level;
	public float distanceLoop;  

	[System.NonSerialized]
	public static float Speed = 1;

	public float currentDistance; 
	public float distanceHScore;
	public float minSwipeDistY;
	public float  minSwipeDistX;

	private Vector2 startPos;

	public float time;
	public float strength = 1;
	public float strength1 = .5f;
	public float strength2;
	public float strengthSwipe = 200;

	public float DistanceTravelled ;
	public Vector3 lastPosition ;
	public float showingHealth;
	public float healthDepleteNo;

	[System.NonSerialized]
	public static bool gameBegin = true;
	[System.NonSerialized]
	public static bool gameOver;
	public bool gameIsOver;
	
	public float TotalDistance ;
	public float timeToDestroy;
	public float timeToDie;
	public float swipeTime = 160;
	

	// Use this for initialization
	public   virtual   void  Start() {
		
		// Statics keep their values across scene reloads, so each one is reset here; secondTurn
		// starts true, so tilt first pushes along z.
		Bounce.firstTurn = false;
		Bounce.fourthTurn = false;
		Bounce.thirdTurn = false;
		Bounce.secondTurn = true;
		RunnerPlayerController.turnRotation = false;
		
		this.TotalDistance = PlayerPrefs.GetFloat("TotalDistance");
		TrashCollection.gameOverGrass = false;
		TrashCollection.gameOverWall = false;
		
		RunnerPlayerController.gameBegin = true;
		RunnerPlayerController.gameOver = false;
		this.gameIsOver = false;

		this.swipeTime = 0;
		health = 100;
		// The rigidbody is added at runtime with every rotation axis frozen, so facing changes
		// only where turn triggers assign transform.rotation.
		this.gameObject.AddComponent("Rigidbody");

		this.gameObject.rigidbody.mass = 0.5f;

		this.gameObject.rigidbody.angularDrag = 0;

		this.gameObject.rigidbody.drag = 0;

		this.gameObject.rigidbody.useGravity = true;

		this.gameObject.rigidbody.isKinematic = false;

		this.gameObject.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX |
											   RigidbodyConstraints.FreezeRotationZ |
											   RigidbodyConstraints.FreezeRotationY;

		this.gameObject.rigidbody.collisionDetectionMode = CollisionDetectionMode.Discrete;


		// Seeds the per-frame distance delta so the first Update does not count distance from the
		// field's earlier value.
		this.lastPosition = this.transform.position;
		
	}
	 
	public   virtual   void  isGameOver (){
		 
		// Health at 1 or less counts as dead and is clamped to 0; gameIsOver is never cleared
		// here, so each later call re-sets gameOver and zeroes forward strength.
		if(health  <=  1){
			health = 0;
			gameIsOver = true;
			Debug.Log("gameIsOver true");
		}
		if(gameIsOver){
			RunnerPlayerController.gameOver = true;
			this.strength = 0;
		}
	}
	
	 
	public   virtual   void  Update() {
		
		// The condition always holds, so both distance totals are written every frame.
		if( !RunnerPlayerController.gameOver || RunnerPlayerController.gameOver || PauseMenu.paused)
		{
			PlayerPrefs.SetFloat("DistanceTravelled", this.DistanceTravelled);
			PlayerPrefs.SetFloat("TotalDistance", this.TotalDistance);
		}
		
		if(!RunnerPlayerController.gameOver)
		{
			// Adds the straight-line step since the last frame, so moving from z 0 to z 0.05 adds
			// 0.05 to both the run distance and the lifetime total.
			this.DistanceTravelled += Vector3.Distance(this.transform.position,this.lastPosition);
			this.TotalDistance += Vector3.Distance(this.transform.position,this.lastPosition);
			this.lastPosition = this.transform.position;
		}
		
		
		// time grows by 0.2 per second, reaching 25 after about 125 seconds, when forward speed
		// rises by 0.2.
		this.time += 0.2f*Time.deltaTime;
		if(this.time  >=  25){	
			this.strength += 0.2f;
			this.time = 0;			
		}
		
		QualitySettings.vSyncCount = 1;
		
		this.showingHealth = health;
		
		// The clamp runs after showingHealth is copied, so showingHealth can exceed 100 for one
		// frame.
		if(health  >  100)			
			health = 100;		
		
		// The else belongs to the inner if, so during a turn velocity is fixed to dir, and only
		// while gameBegin is true.
		if(RunnerPlayerController.gameBegin)
			if(this.moveObject)
				this.Movement();
			else
			this.gameObject.rigidbody.velocity = this.dir;	

		isGameOver();
		
		// Keeps the screen from sleeping during play.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}	
	
	 
	/// <summary>
	/// Running as a coroutine lets a fatal trigger flag game over at once and remove the rigidbody
	/// one second later.
	/// </summary>
	public   virtual  IEnumerator OnTriggerEnter( Collider other ) {
		if(other.tag == "Grassa"){
		    RunnerPlayerController.gameOver = true;
			
			TrashCollection.gameOverGrass = true;
		
			yield return new WaitForSeconds(1);
            Destroy(this.rigidbody);
		}
		if(other.tag == "GameOver"){
			RunnerPlayerController.gameOver = true;
		
			TrashCollection.gameOverWall = true;
		
			yield return new WaitForSeconds(1);
            Destroy(this.rigidbody);
		}
		
		if(other.tag == "FirstTurn")	
		{
			Debug.Log("FirstTurn is true");
			Bounce.firstTurn = true;
			Bounce.secondTurn = false;
			Bounce.thirdTurn = false;
			Bounce.fourthTurn = false;
		}	
		
		if(other.tag == "SecondTurn")	
		{
			Debug.Log("SecondTurn is true");
			Bounce.firstTurn = false;
			Bounce.secondTurn = true;
			Bounce.thirdTurn = false;
			Bounce.fourthTurn = false;
		}	
		
		if(other.tag == "ThirdTurn")	
		{
			Debug.Log("ThirdTurn is true");
			Bounce.firstTurn = false;
			Bounce.secondTurn = false;
			Bounce.thirdTurn = true;
			Bounce.fourthTurn = false;
		}	
			
		if(other.tag == "rotate")
			turnRotation = true;
		
		if(other.tag == "FourthTurn")	
		{
			Debug.Log("FourthTurn is true");
			Bounce.firstTurn = false;
			Bounce.secondTurn = false;
			Bounce.thirdTurn = false;
			Bounce.fourthTurn = true;
		}	
		
		if(other.tag == "turn")
		{
			this.moveObject = false;		
			this.nextTurn++;
			// nextTurn is incremented before indexing: starting from 0, dir aims at turns[1] at
			// Speed, and the facing is copied from turns[0].
			Transform newPosition = turns[this.nextTurn];
			this.dir = (newPosition.position - this.gameObject.transform.position).normalized * Speed;			
			this.gameObject.transform.rotation = turns[this.nextTurn - 1].transform.rotation;
		}

		else if(other.tag == "endturn")
		{
			this.moveObject = true;		
			// This moves past the turn point. The index wraps to 0 once it reaches turns.Length.
			this.gameObject.transform.rotation = this.turns[this.nextTurn].transform.rotation;
			this.nextTurn++;
			if(this.nextTurn >= this.turns.Length)
				this.nextTurn = 0;
		}
	}	
	 
	public   virtual   void  OnTriggerExit( Collider other ) {

		// turnRotation is set on entering a "rotate" trigger but cleared only on leaving a
		// differently tagged "rotate1" trigger.
		if(other.tag == "rotate1")
			turnRotation = false;

	}	
	
	 
	public   virtual   void  Movement() {	
		
			Vector3 Move = new Vector3();
			
			Vector3 moveLeft = -this.transform.right;
			Vector3 moveRight = this.transform.right;
			Vector3 moveForward = this.transform.forward;
			
		if(!RunnerPlayerController.gameOver)
		{
			if(Input.GetKey("left"))					
				gameObject.rigidbody.AddForce(moveLeft * strength1);	
							
			if(Input.GetKey("right"))					
				gameObject.rigidbody.AddForce(moveRight * strength1);
			
			// Assigning velocity replaces the whole vector, including sideways or falling speed
			// from earlier frames.
			gameObject.rigidbody.velocity = moveForward * strength;
			
			Vector3 Dir2;
			Touch touch;
			TouchPhase phase;
			Vector3 touchDist;
			
			// A value of 0 selects tilt steering; any other value selects swipe steering.
			if(MainMenu.accelerometera == 0)//accelerometer on
			{
				Debug.Log("Swipe is on");
				
			Dir2 = Vector3.zero;
					
			// Tilt is scaled by 40 and mapped by the active turn flag; tilt 0.25 gives 10, pushing
			// -10 on z in secondTurn and +10 on x in thirdTurn.
			Dir2.x = Input.acceleration.x*40;
					
				if(Bounce.firstTurn)
				{
					gameObject.rigidbody.AddForce((Dir2.x) * -1, 0, 0);
					
				}
				
				if(Bounce.secondTurn)
				{
					gameObject.rigidbody.AddForce(0, 0, (Dir2.x) * -1);
					
				}
				
				if(Bounce.thirdTurn)
				{
					gameObject.rigidbody.AddForce(Dir2.x, 0, 0);
					
				}
				
				if(Bounce.fourthTurn)
				{
					gameObject.rigidbody.AddForce(0, 0, Dir2.x);
					
				}
			}
				
			else //swipe control on
			{
				Debug.Log("Accelerometer is on");
				
				if(Input.touchCount  >  0 ){
			   touch = Input.touches[0];
	
				phase = touch.phase;
			
				// Began stores the start point; each Moved frame pushes along transform.right by
				// the total x offset divided by 15, so dragging 300 pixels right gives a force of
				// 20.
				if(phase == TouchPhase.Began){			
					Move = transform.right;						
					startPos = touch.position;			 
				}else if(phase == TouchPhase.Moved){
						 
						touchDist = new Vector3(touch.position.x, 0, 0) - new Vector3(startPos.x, 0, 0); 

						Debug.Log("TOUCH X - STRAT POS X " + (touch.position.x - startPos.x));
						Debug.Log("transform.right " + transform.right);
						
						gameObject.rigidbody.AddForce(transform.right * (touch.position.x - startPos.x)/15);
					}
				}
			}
		}
	}	
}
