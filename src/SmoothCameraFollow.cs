/*
 * Eases the camera so its target sits at the viewport centre, distance units ahead, with
 * SmoothDamp velocity carried between frames in _velocity.
 */
using System;
using UnityEngine;

[Serializable]
public class SmoothCameraFollow : MonoBehaviour{
	public Transform target = null;
	public float dampTime = 0.1f;
	public float distance = 0.15f;
	
	private Vector3 _velocity = Vector3.zero;
	
	public virtual void Update (){
		if(target)
		{
			var viewPos = target.position - camera.ViewportToWorldPoint(new Vector3(0.5f,0.5f,distance));
			var newPos = transform.position + viewPos;
			transform.position = Vector3.SmoothDamp(transform.position, newPos, ref _velocity, dampTime);
		}
	}
}
