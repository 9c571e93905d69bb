/*
 * Spawns one object at one of three fixed points per entry of a collider tagged "Obstacle_15" into
 * the trigger. Points 00 and 01 receive an Obstacles prefab rotated -90 degrees about Y, and point
 * 02 an unrotated Wood prefab. Start sets the points, overriding inspector values.
 */
using UnityEngine;

[System.Serializable]
/// <summary>
/// Obstacle instantiating_15.
/// </summary>
public class ObstacleInstantiating_15 : MonoBehaviour
{
	
	public GameObject[] Obstacles;
	/// <summary>
	/// Only index 1 onward is drawn, so element 0 is never spawned and two entries are the minimum.
	/// </summary>
	public GameObject[] Wood;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber;
	
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual void  Start(){
		Obstacle_Position00.x = -13.29f;
		Obstacle_Position00.y = 0.025f;
		Obstacle_Position00.z = 11.18f;
		
		Obstacle_Position01.x = -12.92f;
		Obstacle_Position01.y = 0.025f;
		Obstacle_Position01.z = 11.4f;
		
		Obstacle_Position02.x = -13.35f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = 9.79f;
	}
	
	/// <summary>
	/// Raises the trigger enter event.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public virtual void  OnTriggerEnter(Collider other){
		// Yields 1 to 3 since the int overload excludes its maximum.
		randomNumber = Random.Range (1, 4);
		
		if(other.gameObject.tag == "Obstacle_15"){
			
			if(randomNumber == 1)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position00, Quaternion.Euler(0,-90,0)) as GameObject;
			}
			
			if(randomNumber == 2)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position01, Quaternion.Euler(0,-90,0)) as GameObject;
				
			}
			
			if(randomNumber == 3)
			{
				GameObject myClone = Instantiate(Wood[Random.Range(1, Wood.Length)], Obstacle_Position02, Quaternion.identity) as GameObject;
				
			}
			
		}
		
	}
}
