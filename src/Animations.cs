/*
 * Turns the object this script sits on when its collider enters a trigger with a matching tag.
 * Each tag starts a timed rotation coroutine on the shared MoveObject.use instance, which slerps
 * the rotation about the vertical axis. This relies on MoveObject.Awake having set MoveObject.use
 * before any trigger fires.
 */
using System;
using UnityEngine;

[Serializable]
public class Animations : MonoBehaviour{
	
	public virtual void OnTriggerEnter ( Collider other  ){
		if(other.CompareTag("TurnLefta1")){
			StartCoroutine(MoveObject.use.Rotation(transform, Vector3.down * 90, 4));
		}
		
		if(other.CompareTag("TurnSlightlyR")){
			StartCoroutine(MoveObject.use.Rotation(transform, Vector3.down * -35.5f, 2f));
		}
		
		if(other.CompareTag("TurnSlightlyL")){
			StartCoroutine(MoveObject.use.Rotation(transform, Vector3.down * 10, 1f));
		}		
		if(other.CompareTag("TrunSlightlyL")){
			StartCoroutine(MoveObject.use.Rotation(transform, Vector3.down * 20.5f, 1));
		}
		if (other.tag == "TurnLefta"){
			print ("Okay");
			// The summed vector is (0, -88.938, 0), a left yaw of 88.938 degrees spread over 6
			// seconds.
			StartCoroutine(MoveObject.use.Rotation(transform, Vector3.down * 87.25f + Vector3.down * 1.688f, 6));
			
		}		
		if (other.tag == "TurnRighta"){
			print ("Okay");
			// Here the y parts give 87.25 - 1.688, a right yaw of 85.562 degrees.
			StartCoroutine(MoveObject.use.Rotation(transform, Vector3.down * -87.25f + Vector3.down * 1.688f, 6));
			
		}		
}
	


}
