/*
 * Like the four-point spawners, it spawns a random prefab when a collider tagged Obstacle_05
 * enters the trigger. Here only three fixed positions, set in Start, are used.
 */
using UnityEngine;

public class ObstacleInstantiating_05 : MonoBehaviour {
	
	
	public GameObject [] Obstacles;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public int randomNumber;
	
	
	public   virtual   void  Start(  )
	{
		
		this.Obstacle_Position00.x = -5.75f;
		this.Obstacle_Position00.y = 0.03f;
		this.Obstacle_Position00.z = -29.40f;
		
		this.Obstacle_Position01.x = -5.26f;
		this.Obstacle_Position01.y = 0.03f;
		this.Obstacle_Position01.z = -30.25f;
		
		this.Obstacle_Position02.x = -5.89f;
		this.Obstacle_Position02.y = 0.03f;
		this.Obstacle_Position02.z = -30.14f;
	}
	
	
	public   virtual   void  OnTriggerEnter( Collider other ) 
	{
		
	    // Range(1, 4) excludes 4, so the draw is 1 to 3, one value per position.
	    randomNumber = Random.Range( 1, 4 );
		
		if( other.gameObject.tag == "Obstacle_05" )
		{
			
			if( randomNumber  ==  1 )
			{
			// Indexing from 1 means Obstacles[0] is never spawned.
			GameObject go = Instantiate( Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position00, Quaternion.identity) as GameObject;
			}
			if( randomNumber  ==  2 )
			{
			GameObject go1 = Instantiate( Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position01, Quaternion.identity) as GameObject;
			}
			if( randomNumber  ==  3 )
			{
			GameObject go2 = Instantiate( Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position02, Quaternion.identity) as GameObject;
			}
		}
	}
}
