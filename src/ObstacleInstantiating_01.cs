/*
 * When a collider tagged Obstacle_01 enters this trigger, it spawns one random prefab from
 * Obstacles at one of four fixed points set in Start. The prefab and the point are drawn
 * independently. Any other tag draws a number but spawns nothing.
 */
using UnityEngine;

public class ObstacleInstantiating_01 : MonoBehaviour {
	
	
	public GameObject [] Obstacles;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public Vector3 Obstacle_Position03;
	public int randomNumber;
	
	
	public   virtual   void  Start(  )
	{
		
		this.Obstacle_Position00.x = -13.27f;
		this.Obstacle_Position00.y = 0.02f;
		this.Obstacle_Position00.z = -21.47f;
		
		this.Obstacle_Position01.x = -12.75f;
		this.Obstacle_Position01.y = 0.02f;
		this.Obstacle_Position01.z = -22.44f;
		
		this.Obstacle_Position02.x = -13.16f;
		this.Obstacle_Position02.y = 0.02f;
		this.Obstacle_Position02.z = -23.01f;
		
		this.Obstacle_Position03.x = -13.34f;
		this.Obstacle_Position03.y = 0.02f;
		this.Obstacle_Position03.z = -23.01f;
	}
	
	
	public   virtual   void  OnTriggerEnter( Collider other ) 
	{
		
	    // Integer Random.Range excludes its maximum, so this gives 1 to 4. Each value selects one
	    // of the four positions.
	    randomNumber = Random.Range( 1, 5 );
		
		if( other.gameObject.tag == "Obstacle_01" )
		{
			
			if( randomNumber  ==  1 )
			{
			// Indexing from 1 skips Obstacles[0]; an array of four prefabs yields index 1, 2 or 3.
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
			if( randomNumber  ==  4 )
			{
			GameObject go3 = Instantiate( Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position03, Quaternion.identity) as GameObject;
			}
		}
	}
}
