/*
 * Spawns one random prefab at one of four fixed points when a collider tagged "Obstacle_08" enters
 * the trigger, once per entry. Start sets the positions that OnTriggerEnter uses, so inspector
 * values for them are overwritten at startup.
 */
using UnityEngine;

[System.Serializable]
/// <summary>
/// Obstacle instantiating_08.
/// </summary>
public class ObstacleInstantiating_08 : MonoBehaviour
{
	
	/// <summary>
	/// Draws skip index 0, so the first element is never spawned and a single-element array leaves
	/// no valid choice.
	/// </summary>
	public GameObject[] Obstacles;
	public Vector3 Obstacle_Position00;
	public Vector3 Obstacle_Position01;
	public Vector3 Obstacle_Position02;
	public Vector3 Obstacle_Position03;
	public int randomNumber;
	
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual void  Start(){
		Obstacle_Position00.x = 10.15f;
		Obstacle_Position00.y = 0.03f;
		Obstacle_Position00.z = 11.51f;
		
		Obstacle_Position01.x = 9.31f;
		Obstacle_Position01.y = 0.03f;
		Obstacle_Position01.z = 11.87f;
		
		Obstacle_Position02.x = 9.41f;
		Obstacle_Position02.y = 0.03f;
		Obstacle_Position02.z = 12.72f;
		
		Obstacle_Position03.x = 9.58f;
		Obstacle_Position03.y = 0.02f;
		Obstacle_Position03.z = 12.35f;
	}
	
	/// <summary>
	/// Raises the trigger enter event.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public virtual void  OnTriggerEnter(Collider other){
		// Gives 1 to 4, each a one-in-four chance of choosing the matching point, since the int
		// upper bound is exclusive.
		randomNumber = Random.Range (1, 5);
		
		if(other.gameObject.tag == "Obstacle_08"){
			
			if(randomNumber == 1)
			{
				// The prefab index is rolled separately from the position, for example index 3 of
				// a four-prefab array at point 00.
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position00, Quaternion.identity) as GameObject;
			}
			
			if(randomNumber == 2)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position01, Quaternion.identity) as GameObject;
				
			}
			
			if(randomNumber == 3)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position02, Quaternion.identity) as GameObject;
				
			}
			
			if(randomNumber == 4)
			{
				GameObject myClone = Instantiate(Obstacles[Random.Range(1, Obstacles.Length)], Obstacle_Position03, Quaternion.identity) as GameObject;
				
			}
			
		}
		
	}
}
