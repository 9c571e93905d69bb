using System;
using UnityEngine;

[Serializable]
public class Bounce : MonoBehaviour{
	private CamShake camerashake;
	[NonSerialized]
	public static bool bounceRight = false;
	[NonSerialized]
	public static bool bounceLeft = false;
	
	public bool bLeft = false;
	public bool bRight = false;
	public GameObject character;
	public float strength1 = 0;
	[NonSerialized]
	public static bool firstTurn = false;
	[NonSerialized]
	public static bool secondTurn = false;
	[NonSerialized]
	public static bool thirdTurn = false;
	[NonSerialized]
	public static bool fourthTurn = false;
	public float health = 0;
	
	public virtual void Start (){
		// Statics outlive a scene load, so they are cleared here to drop flags left from an
		// earlier run.
		bounceRight = false;
		bounceLeft = false;
		
		// This needs a GameObject named Main Camera with a CamShake component, or the shake calls
		// fail.
		camerashake = GameObject.Find("Main Camera").GetComponent<CamShake>();
	}
	
	public virtual void OnTriggerEnter ( Collider other  ){
		//if the BounceRight block gets triggered, bounceRight becomes true
		if(other.tag == "BounceRight")
		{
			// Shake starts only on entry. OnTriggerStay keeps the flag set without restarting the
			// shake.
			bounceRight = true;
			StartCoroutine(camerashake.CameraShake());
		}
		
		//if the BounceLeft block gets triggered, bounceLeft becomes true
		if(other.tag == "BounceLeft"){
			bounceLeft = true;
			StartCoroutine(camerashake.CameraShake());
		}
		
		//if the Trash block gets triggered, trash gets deleted
		if(other.tag == "Trash")
			Destroy(other.gameObject);
	}
	
	public virtual void OnTriggerStay ( Collider other  ){
		//just set some variables on true and delete some trash
		if(other.tag == "BounceRight")
		bounceRight = true;
		
		if(other.tag == "BounceLeft")
		bounceLeft = true;
		
		if(other.tag == "Trash")
			Destroy(other.gameObject);
		
	}
	
	public virtual void OnTriggerExit ( Collider other  ){
		//just set one variable on false.
		if(other.tag == "BounceRight")
		bounceRight = false;
		
		if(other.tag == "BounceLeft")
		bounceLeft = false;
		
	}
	
	public virtual void Update (){
		// This holds the value from before this frame's decrement.
		health = RunnerPlayerController.health;
		
		//just setting some public variables.
		bRight = bounceRight;
		bLeft = bounceLeft;
		
		//if you hit the barrier, you will loose energy
		if(bounceRight == true)
		RunnerPlayerController.health -= 1;
		
		if(bounceLeft == true)
		RunnerPlayerController.health -= 1;
		
	}
}
