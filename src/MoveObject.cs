/*
 * Provides coroutine helpers that move or rotate a Transform over time, reached through the static
 * use field set in Awake; a second instance only logs a warning. Each helper adds deltaTime times
 * a rate to t every frame and interpolates until t reaches 1, where Lerp and Slerp clamp to the
 * end value.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class MoveObject : MonoBehaviour{
	[NonSerialized]
	public static MoveObject use;
	
	public virtual void Awake (){
		if(use)
			Debug.LogWarning("Only one instance of the MoveObject script in a scene is allowed");
		else
			use = this;
	}
	
	public virtual System.Collections.IEnumerator Translation ( Transform thisTransform  , Vector3 endPos  , float value  , MoveType moveType  ){
	 yield return StartCoroutine_Auto(Translation(thisTransform, thisTransform.position, thisTransform.position + endPos, value, moveType));
	}
	
	public virtual System.Collections.IEnumerator Translation ( Transform thisTransform  , Vector3 startPos  , Vector3 endPos  , float value  , MoveType moveType  ){
		// With MoveType.Time, value is seconds; otherwise it is speed: a 10 unit path at value 5
		// gives rate 0.5, so the move lasts 2 seconds.
		float rate = (moveType != MoveType.Time) ? (1.0f / Vector3.Distance(startPos, endPos)) * value : 1.0f / value;
		float t = 0;
		
		while(t < 1.0f){
			t += Time.deltaTime * rate;
			
			thisTransform.position = Vector3.Lerp(startPos, endPos, t);
			
			yield return null;
		}
	}
	
	public virtual System.Collections.IEnumerator Rotation ( Transform thisTransform  , Vector3 degrees  , float time  ){
		Quaternion startRotation = thisTransform.rotation;
		// Multiplying on the right applies the turn about the object's own axes.
		Quaternion endRotation = thisTransform.rotation * Quaternion.Euler(degrees);
		
		float rate = 1.0f / time;
		float t = 0;
		
		while(t < 1.0f){
			t += Time.deltaTime * rate;
			
			thisTransform.rotation = Quaternion.Slerp(startRotation, endRotation, t);
			
			yield return null;
		}
	}
}
