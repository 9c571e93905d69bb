/*
 * Creates one random prefab at one of four fixed world points each time a collider tagged
 * "Obstacle_09" enters the trigger. The positions come from Start, which replaces any inspector
 * values, and each matching entry adds a new instance without removing earlier ones.
 */
using UnityEngine;

[System.Serializable]
/// <summary>
/// Obstacle instantiating_09.
/// </summary>
public class ObstacleInstantiating_09 : MonoBehaviour
{
	
	/// <summary>
	/// Only elements from index 1 onward are chosen, so element 0 is skipped and two or more
	/// entries are required.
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
		Obstacle_Position00.x = 9.51f;
		Obstacle_Position00.y = 0.02f;
		Obstacle_Position00.z = 15.58f;
		
		Obstacle_Position01.x = 10.18f;
		Obstacle_Position01.y = 0.02f;
		Obstacle_Position01.z = 15.64f;
		
		Obstacle_Position02.x = 9.85f;
		Obstacle_Position02.y = 0.025f;
		Obstacle_Position02.z = 16.16f;
		
		Obstacle_Position03.x = 10.3f;
		Obstacle_Position03.y = 0.025f;
		Obstacle_Position03.z = 16.1f;
	}
	
	/// <summary>
	/// Raises the trigger enter event.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public virtual void  OnTriggerEnter(Collider other){
		// The int overload's exclusive upper bound makes this 1 to 4, selecting one of the four
		// branches; it is rolled before the tag test.
		randomNumber = Random.Range (1, 5);
		
		if(other.gameObject.tag == "Obstacle_09"){
			
			if(randomNumber == 1)
			{
				// With four prefabs, Random.Range(1, 4) returns index 1, 2 or 3.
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
