/*
 * Copies Character's position and rotation onto this object every frame.
 */
using UnityEngine;

public class FollowChar : MonoBehaviour {
	
	public Transform Character;
	
		public void Update () {
		
		transform.position = Character.transform.position;
		transform.rotation = Character.transform.rotation;
		
		}
}
